/*
 * Adapts managed app objects to the native LorbeTo interfaces so native code can call back into
 * .NET. ChartDataAdapter exposes chart arrays, and SecureMemoryBuffer exposes one handle's bytes.
 * TranslationProvider forwards string lookups to I18n. WalletConnectSessionCallback drives
 * wallet-connect pairing: native callbacks store the request data and complete two
 * TaskCompletionSources that the async code awaits. BiometricEncryptionCallback starts a native
 * biometric prompt and hands back a task that is completed when the prompt reports its outcome.
 */
using VelvoTix.Android.Native.Interfaces.Views;
using LorbeTo.Native;
using LorbeTo.Native.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Android.Content;
using LorbeTo.DApps.Exceptions;
using LorbeTo.Localization;
using VelvoTix.App.Enums;
using VelvoTix.Common.Interfaces;
using VelvoTix.Navigation.Enums;
using VelvoTix.Navigation.Interfaces;

/// <summary>
/// Serves read-only chart data by index; every index-based member assumes 0 &lt;= index &lt;
/// Size(), and Size() is the length of iyh.
/// </summary>
internal sealed class ChartDataAdapter : Java.Lang.Object, LorbeTo.Native.Interfaces.IChartDataSource, Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
{
    private readonly sd chartData;

    public ChartDataAdapter(sd data)
    {
        chartData = data;
    }

    /// <summary>
    /// Combines the formatted numeric value and the matching iyg entry, separated by a newline,
    /// into a two-line label. The float is widened to decimal and then to BigDecimal before it goes
    /// to cqn.auvw with default formatting arguments.
    /// </summary>
    private string FormatLabel(int index)
    {
        return cqn.auvw((ApiItemKey)chartData.iye, (Singulink.Numerics.BigDecimal)(decimal)chartData.iyh[index], default(System.ReadOnlySpan<char>), default(System.ReadOnlySpan<char>), default(System.Nullable<int>)) + "\n" + chartData.iyg[index];
    }

    public float GetData(int index)
    {
        return chartData.iyh[index];
    }

    public string GetXLabel(int index)
    {
        return FormatLabel(index);
    }

    public string GetYLabel(int index)
    {
        return chartData.iyg[index];
    }

    public int Size()
    {
        return chartData.iyh.Length;
    }
}

/// <summary>
/// Lets native code read a handle's bytes one at a time without copying the whole buffer into Java.
/// </summary>
internal sealed class SecureMemoryBuffer : Java.Lang.Object, LorbeTo.Native.Interfaces.IAndroidReadOnlySecureMemory, Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
{
    public readonly ApiHandle handle;

    public SecureMemoryBuffer(ApiHandle value)
    {
        handle = value;
    }

    public int Format
    {
        get
        {
            return handle.Kind.Value;
        }
    }

    /// <summary>
    /// Once the handle is disposed, every index reads as 0 instead of going through KeyUtils.
    /// </summary>
    public sbyte GetAt(int index)
    {
        if (handle.IsDisposed)
        {
            return 0;
        }

        return (sbyte)KeyUtils.ReadByte(handle, index);
    }

    public int Length()
    {
        return handle.Length;
    }
}

internal sealed class TranslationProvider : Java.Lang.Object, LorbeTo.Native.Interfaces.ITranslationProvider, Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Single shared instance; the private constructor keeps any other instance from being created.
    /// </summary>
    public static readonly TranslationProvider Instance = new TranslationProvider();

    private TranslationProvider()
    {
    }

    public string Get(string key)
    {
        return LorbeTo.Localization.I18n.Get(key);
    }
}

internal sealed partial class WalletConnectSessionCallback : Java.Lang.Object, LorbeTo.Native.Interfaces.IWalletConnectSessionCallback, Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
{
    /// <summary>
    /// One native client is shared by every callback instance, so sessions and initialization are
    /// process-wide.
    /// </summary>
    private readonly static LorbeTo.Native.WalletConnectUtilsV2 client = new LorbeTo.Native.WalletConnectUtilsV2();
    /// <summary>
    /// A 20-second span.
    /// </summary>
    private readonly static System.TimeSpan connectTimeout = System.TimeSpan.FromSeconds(20L);
    private VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<Address> addresses;
    private SectionMediator session;
    private string displayName;
    private string requestMethod;
    private Icon2 requestPayload;
    private string sessionTopic;
    private System.Collections.Generic.IDictionary<string, LorbeTo.Native.WalletConnectSessionInfo> requiredNamespaces;
    private System.Collections.Generic.IDictionary<string, LorbeTo.Native.WalletConnectSessionInfo> optionalNamespaces;
    private uw sessionStatus;
    private readonly string url;
    /// <summary>
    /// Completed when the native side delivers a session proposal through OnSessionRequest.
    /// </summary>
    private readonly System.Threading.Tasks.TaskCompletionSource sessionCompletion;
    /// <summary>
    /// Completed when SetSession receives the established session. Because the two sources are
    /// separate, proposal and connection can fail or time out on their own.
    /// </summary>
    private readonly System.Threading.Tasks.TaskCompletionSource connectCompletion;

    /// <summary>
    /// Used by SessionCallbackProvider for callbacks the native client creates on its own; url
    /// stays null.
    /// </summary>
    public WalletConnectSessionCallback()
    {
        sessionCompletion = new System.Threading.Tasks.TaskCompletionSource();
        connectCompletion = new System.Threading.Tasks.TaskCompletionSource();
    }

    public WalletConnectSessionCallback(string url) : this()
    {
        VelvoTix.Should.NotBeNull((object)url, "url");
        this.url = url;
    }

    /// <summary>
    /// Registers app identity and deep-link scheme with the native client, and a provider that lets
    /// the client create fresh callbacks for requests that no caller started.
    /// </summary>
    public static void InitializeClient()
    {
        client.Init(Android.App.Application.Context, "wss://relay.walletconnect.com?projectId=YOUR_PROJECT_ID", "LorbeTo", "https://wallet.example/", "LorbeTo", "https://cdn.wallet.example/assets/images/coins/ethereum.png", "lorbeto://", (LorbeTo.Native.Interfaces.IWalletConnectSessionCallbackProvider)new SessionCallbackProvider());
    }

    /// <summary>
    /// Wraps each session the client currently holds together with the given accounts. If there are
    /// no sessions, the result is empty.
    /// </summary>
    public static VelvoTix.Collections.PooledReadOnlyList<SectionMediator> GetSessionsSnapshot(VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<Address> accounts)
    {
        VelvoTix.Collections.PooledItemOrList<SectionMediator> result = default(VelvoTix.Collections.PooledItemOrList<SectionMediator>);
        foreach (LorbeTo.Native.Interfaces.IWalletConnectSession item in client.Sessions)
        {
            result.Add(new dje_zW2B4JYL56JDFGSHAJV5ZTC7ES2YPHTSGC2XN7HX6J2TTJEZ_ejd(item, accounts));
        }

        return result;
    }

    public void OnRequest(long id, string topic, string method, string parameters)
    {
    }

    public void OnFailure(Java.Lang.Throwable error)
    {
        FailCompletions(error);
    }

    public void OnDisconnect(int code, string reason)
    {
    }

    public void SetSession(LorbeTo.Native.Interfaces.IWalletConnectSession value)
    {
        // The wrapper uses the addresses field as it stands at the time of the call.
        session = new dje_zW2B4JYL56JDFGSHAJV5ZTC7ES2YPHTSGC2XN7HX6J2TTJEZ_ejd(value, addresses);
        // TrySetResult does nothing if a timeout or failure has already completed this source.
        connectCompletion.TrySetResult();
    }

    public void OnSessionRequest(string? name, string description, string? link, string? icon, string topic, System.Collections.Generic.IDictionary<string, LorbeTo.Native.WalletConnectSessionInfo> required, System.Collections.Generic.IDictionary<string, LorbeTo.Native.WalletConnectSessionInfo> optional, int status)
    {
        // An unknown status code falls back to uw.jjk instead of throwing.
        sessionStatus = VelvoTix.Enums.EnumBase<uw, int>.TryGet(status, uw.jjk);
        // Falls back from name to link to an empty string; for example, name "" and link "dapp"
        // give "dapp".
        displayName = NullIfEmpty(name) ?? link ?? "";
        requestPayload = (Icon2)NullIfEmpty(icon);
        requestMethod = link ?? "";
        sessionTopic = topic;
        requiredNamespaces = required;
        optionalNamespaces = optional;
        // All request fields are stored before completion, so code resumed by the await reads a
        // full request.
        sessionCompletion.TrySetResult();
        if (url == null)
        {
            // Pending callbacks have no caller awaiting them, so this one resolves the session
            // itself. No cancellation is used, and any exception is logged as a System unhandled
            // exception rather than lost.
            VelvoTix.Extensions.DordelixExtensions.LogException<System.Threading.Tasks.Task<System.ValueTuple<SectionMediator, string>>>(
                ResolveSessionAsync(null, System.Threading.CancellationToken.None),
                VelvoTix.App.Enums.UnhandledExceptionType.System);
        }
    }

    /// <summary>
    /// Cancels only the source that is chosen; the other one keeps waiting.
    /// </summary>
    private void CancelCompletion(bool sessionRequest)
    {
        if (sessionRequest)
        {
            sessionCompletion.TrySetCanceled();
            return;
        }

        connectCompletion.TrySetCanceled();
    }

    /// <summary>
    /// Fails both waits with the same exception. A source that is already completed keeps its first
    /// outcome.
    /// </summary>
    public void FailCompletions(System.Exception exception)
    {
        sessionCompletion.TrySetException(exception);
        connectCompletion.TrySetException(exception);
    }

    /// <summary>
    /// Fetches all networks with ConfigureAwait(false) and scans them in order. It returns the
    /// first network whose blrx equals networkId, or null if none matches.
    /// </summary>
    private static async System.Threading.Tasks.ValueTask<Network2?> FindNetworkSessionAsync(string networkId, System.Threading.CancellationToken cancellationToken, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? context)
    {
        VelvoTix.Collections.PooledReadOnlyList<Network2> networks = await ApiClient.GetNetworksAsync(VelvoTix.Common.Interfaces.IDordelixService<ApiContext>.Instance, context, cancellationToken).ConfigureAwait(false);
        foreach (Network2 network in networks.GetDisposableEnumerator())
        {
            if (network.blrx == networkId)
            {
                return network;
            }
        }

        return null;
    }

    private static string? NullIfEmpty(string? value)
    {
        if (!string.IsNullOrEmpty(value))
        {
            return value;
        }

        return null;
    }

    /// <summary>
    /// Fails only the wait for the proposal, with a message that names this timeout.
    /// </summary>
    private void OnConnectionTimeout()
    {
        sessionCompletion.TrySetException(new LorbeTo.DApps.Exceptions.WalletConnectException("WC: connection timeout"));
    }

    private void OnSessionConnectionTimeout()
    {
        connectCompletion.TrySetException(new LorbeTo.DApps.Exceptions.WalletConnectException("WC: session connection timeout"));
    }

    private void TryConnectSession(string uri)
    {
        client.TryConnect(uri, this);
    }

    private void ApproveSession(string topic, System.Collections.Generic.IDictionary<string, LorbeTo.Native.WalletConnectSessionInfo> namespaces)
    {
        client.Approve(topic, namespaces);
    }

    private void RejectSessionRequest(string topic, string code)
    {
        client.RejectSession(topic, code);
    }

    /// <summary>
    /// Pairs each requested chain with every buffered address on that network. For example, chain
    /// "c1" and an address on c1 with Value "v" give "c1:v". A chain with no addresses adds
    /// nothing, and a chain listed twice adds its entries twice. The buffer is passed by ref so the
    /// struct is not copied.
    /// </summary>
    private static System.Collections.Generic.List<string> FilterNetworkIds(System.Collections.Generic.IList<string> chains, ref SessionBuffer buffer)
    {
        System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
        foreach (string chain in chains)
        {
            Address address;
            VelvoTix.Collections.ArraySegmentEnumerator<Address> enumerator = buffer.sessions.GetEnumerator();
            while (enumerator.MoveNext())
            {
                address = enumerator.Current;
                if (((INetworkRequest)address).Network.blrx == chain)
                {
                    result.Add(chain + ":" + address.Value);
                }
            }
        }

        return result;
    }

    private sealed class SessionCallbackProvider : Java.Lang.Object, LorbeTo.Native.Interfaces.IWalletConnectSessionCallbackProvider, Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Each request started on the native side gets a new callback with no url.
        /// </summary>
        public LorbeTo.Native.Interfaces.IWalletConnectSessionCallback CreatePendingCallback()
        {
            return new WalletConnectSessionCallback();
        }
    }

    /// <summary>
    /// Carries the owner, context and token that the validation loop needs across its awaits.
    /// </summary>
    private sealed class RequestValidator
    {
        public WalletConnectSessionCallback owner;

        public VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext context;

        public System.Threading.CancellationToken cancellationToken;

        /// <summary>
        /// Returns a localized error message, or null when everything is supported; empty lists
        /// give null. Events are checked before methods. At the first unsupported item, the
        /// proposal has already been rejected on the owner's sessionTopic by the time the message
        /// is returned.
        /// </summary>
        internal async System.Threading.Tasks.Task<string?> ValidateEventsAndMethodsAsync(Network2 chain, System.Collections.Generic.IList<string> events, System.Collections.Generic.IList<string> methods)
        {
            foreach (string eventName in events)
            {
                // Only these two event names are accepted.
                if (eventName != "chainChanged" && eventName != "accountsChanged")
                {
                    owner.RejectSessionRequest(owner.sessionTopic, "5102");
                    return VelvoTix.Extensions.DordelixExtensions.Format<string>(LorbeTo.Localization.I18n.EventNotSupportedFormat1Raw, eventName);
                }
            }

            foreach (string method in methods)
            {
                // Each method is checked one by one against the chain through the API service,
                // with ConfigureAwait(false).
                if (!await ApiClient.foo(VelvoTix.Common.Interfaces.IDordelixService<ApiContext>.Instance, chain, method, context, cancellationToken).ConfigureAwait(false))
                {
                    owner.RejectSessionRequest(owner.sessionTopic, "5101");
                    return VelvoTix.Extensions.DordelixExtensions.Format<string>(LorbeTo.Localization.I18n.MethodNotSupportedFormat1Raw, method);
                }
            }

            return null;
        }
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    private struct SessionBuffer
    {
        public VelvoTix.Collections.PooledItemOrList<Address> sessions;
    }
}

internal sealed partial class BiometricEncryptionCallback : Java.Lang.Object, LorbeTo.Native.Interfaces.IBiometricEncryptionCallback, Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
{
    private readonly VelvoTix.Common.Disposable<ApiHandle> target;
    private readonly System.Threading.Tasks.TaskCompletionSource<ApiHandle> completion;
    /// <summary>
    /// Chooses how the key string is built in the private AuthenticateAsync.
    /// </summary>
    private readonly bool encryptMode;

    private BiometricEncryptionCallback(VelvoTix.Common.Disposable<ApiHandle> target, bool encryptMode)
    {
        this.target = target;
        this.encryptMode = encryptMode;
        completion = new System.Threading.Tasks.TaskCompletionSource<ApiHandle>();
    }

    /// <summary>
    /// Resolves the active page-level activity view so the native prompt has an Android Context,
    /// then forwards to the private overload.
    /// </summary>
    public static async System.Threading.Tasks.Task<ApiHandle> AuthenticateAsync(VelvoTix.Common.Disposable<ApiHandle> target, bool encryptMode, bool requireAuth, string? keyName, string? title, string? subtitle, string? description, System.Threading.CancellationToken cancellationToken)
    {
        VelvoTix.Android.Native.Interfaces.Views.IActivityView view = await VelvoTix.Common.Interfaces.IDordelixService<VelvoTix.Navigation.Interfaces.INavigationDispatcher>.Instance.GetActiveViewAsync<VelvoTix.Android.Native.Interfaces.Views.IActivityView>(VelvoTix.Navigation.Enums.NavigationType.Page, null, null, cancellationToken);
        return await AuthenticateAsync(view.Context, target, encryptMode, requireAuth, keyName, title, subtitle, description, cancellationToken);
    }

    /// <summary>
    /// An error completes the task with a default handle rather than an exception, so callers must
    /// check the result.
    /// </summary>
    public void OnAuthenticationError()
    {
        completion.TrySetResult(default(ApiHandle));
    }

    /// <summary>
    /// Starts the native prompt and returns the callback's task without waiting. With requireAuth
    /// the EncryptBiometric path runs; otherwise the target's secret is passed to DecryptBiometric.
    /// The token goes to BiometricManager.bjwl together with the native call's result.
    /// </summary>
    private static unsafe System.Threading.Tasks.Task<ApiHandle> AuthenticateAsync(Android.Content.Context context, VelvoTix.Common.Disposable<ApiHandle> target, bool encryptMode, bool requireAuth, string? keyName, string? title, string? subtitle, string? description, System.Threading.CancellationToken cancellationToken)
    {
        BiometricEncryptionCallback callback = new BiometricEncryptionCallback(target, encryptMode);
        // In encrypt mode the key name is wrapped as it is; otherwise the key comes from qg.imw
        // with 'b' and keyName.
        Java.Lang.String key = encryptMode ? new Java.Lang.String(keyName!) : qg.imw('b', keyName);
        if (requireAuth)
        {
            LorbeTo.Crypto.BiometricManager.bjwl(LorbeTo.Native.NativeCryptoUtils.EncryptBiometric(context, key, callback, title!, subtitle!, description!), cancellationToken);
        }
        else
        {
            SecretBuffer secret = target.Target.auww();
            try
            {
                // Pinning keeps the secret's bytes at a fixed address while the native buffer
                // built from this pointer is in use. The buffer is disposed before the pin is
                // released.
                fixed (byte* pointer = secret.fyh)
                {
                    using (Java.Nio.Buffer buffer = qg.imx((nint)pointer, target.Target))
                    {
                        LorbeTo.Crypto.BiometricManager.bjwl(LorbeTo.Native.NativeCryptoUtils.DecryptBiometric(context, key, buffer, callback, title!, subtitle!, description!), cancellationToken);
                    }
                }
            }
            finally
            {
                // Runs whether or not the native call throws.
                secret.fyo();
            }
        }

        return callback.completion.Task;
    }
}
