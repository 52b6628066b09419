/*
 * Keeps a timestamped list of application errors and adds device details to the Sentry scope when
 * a text API request arrives. Errors come in through the error-listener callback, which drops
 * those that ShellRefreshHelper reports as expected. Reading the list and adding to it share one
 * lock on the list. The text request handler collects the hardware, platform and Wi-Fi values,
 * then writes them as Sentry tags in one scope update. The other request overloads return default
 * results.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Native;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Sentry;

internal sealed class DiagnosticsApiHandler2 : IApiHandlerComponent<IDordelixApplication>, IApiProviderComponent<IDordelixApplication>,
    IAppErrorListener, IApiHandlerDecorator<ApiOwner, ApiRequest5, ValueTask<ApiResponse>>,
    IApiHandlerComponent<IDordelixApplication, ApiTextRequest, ValueTask<string>>
{
    /// <summary>
    /// Each record pairs the flattened exception with the UTC time it was added. Writes lock on
    /// this list.
    /// </summary>
    private readonly List<ErrorRecord> _errors = new();
    /// <summary>
    /// Starts at 15 and changes only through SetPriority.
    /// </summary>
    public int Priority { get; private set; } = 15;

    public void SetPriority(int priority)
    {
        Priority = priority;
    }

    public ApiOwner? Owner { get; set; }

    public ApiProviderDecoratedComponents<ApiOwner, ApiRequest5, ValueTask<ApiResponse>> Components { get; set; }

    void IAppErrorListener.OnAdded(IAppErrorInfo appErrorInfo, IReadOnlyMetadataContext metadata)
    {
        // Only unexpected exceptions are recorded; the metadata argument is ignored.
        if (!ShellRefreshHelper.IsExpectedError(appErrorInfo.Exception))
            AddError(appErrorInfo.Exception);
    }

    void IAppErrorListener.OnRemoved(IAppErrorInfo appErrorInfo, IReadOnlyMetadataContext metadata)
    {
    }

    public IObservable<bool>? TryInvoke(RequestWrapper3 request, IDordelixApplication? owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Any other request kind returns null, so this handler does not take the request. For xyw,
        // the observable runs its delegate on subscription and emits a single false.
        if (!ApiRequestKind.xyw.Equals(request.Kind))
            return default;
        return Observable.FromAsync(async cancellation =>
        {
            return false;
        });
    }

    public ValueTask<string?> TryInvoke(ApiTextRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // The three values are read before ConfigureScope, so the scope callback only captures
        // finished strings and a bool. When Sentry is disabled, nothing is read.
        if (SentrySdk.IsEnabled)
        {
            var platformHardware = GetPlatformHardware();
            var platformInfo = GetPlatformInfo();
            var online = IsOnline();
            SentrySdk.ConfigureScope(scope =>
            {
                scope.SetTag("platform_hardware", platformHardware);
                scope.SetTag("platform_info", platformInfo);
                // bool.ToString gives "True" or "False". The value reflects Wi-Fi alone (see
                // IsOnline).
                scope.SetTag("online", online.ToString());
            });
        }

        // The tags are the only effect. The caller gets a completed ValueTask whose result is
        // null.
        return default;
    }

    public ValueTask<ApiResponse> TryInvoke(ApiRequest5 request, ApiOwner owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        return default;
    }

    private async ValueTask<bool> GetErrors(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        cancellationToken.ThrowIfCancellationRequested();
        return false;
    }

    private static async ValueTask<HashSet<(string Path, KeyValue Key)>> GetNotifications(IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // The networks collection is disposed when the method returns, after every path has been
        // copied into the set.
        using var networks = await ApiClient.GetNetworksAsync(IDordelixService<ApiContext>.Instance, metadata, cancellationToken).ConfigureAwait(false);
        var result = new HashSet<(string Path, KeyValue Key)>();
        foreach (var network in networks)
        {
            foreach (var item in network.GetKeyPaths(true, null))
            {
                // Each key path is cut just after its last "0'". For example, "a/0'/b/c" has its
                // match at index 2 and gives "a/0'". Paths with no "0'" are skipped, and the
                // HashSet drops repeated (prefix, key) pairs.
                var index = item.obk.LastIndexOf("0'", StringComparison.Ordinal);
                if (index >= 0)
                    result.Add((item.obk.Substring(0, index + 2), item.obl));
            }
        }

        return result;
    }

    private void AddError(Exception e)
    {
        lock (_errors)
        {
            // The lock makes concurrent callbacks add records one at a time.
            _errors.Add(new ErrorRecord(e.Flatten(true), DateTime.UtcNow));
        }
    }

    private static string GetPlatformHardware()
    {
        // Joins Build.Model and Build.Device with a slash.
        return $"{Android.OS.Build.Model}/{Android.OS.Build.Device}";
    }

    private static string GetPlatformInfo()
    {
        // Gives the SdkInt enum name followed by its numeric API level, for example "Tiramisu/33".
        return $"{Android.OS.Build.VERSION.SdkInt.ToString()}/{((int)Android.OS.Build.VERSION.SdkInt).ToString()}";
    }

    private static bool IsOnline()
    {
        // Only Wi-Fi connectivity counts as online; other network types are not checked.
        return NativeCoreUtils.IsWifiConnected;
    }
}
