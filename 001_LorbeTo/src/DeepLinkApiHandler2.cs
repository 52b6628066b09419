/*
 * Handles wallet deep links and keeps a live set of connected dApp sessions. Connect requests go
 * one of two ways: relay links are resolved through WalletConnectSessionCallback, and direct
 * connect links go through TryConnectToApp, which picks addresses, opens a server session, saves
 * it and tracks it. The initialization request restores sessions in the background, both live
 * relay sessions and stored ones that have not expired, and then raises SessionsRestored. The
 * tracked set and the cached wallet-loading task are shared state that connect, restore and
 * disconnect all read or change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using LorbeTo.DApps.Exceptions;
using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Api;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Threading.Enums;

internal sealed partial class DeepLinkApiHandler2 : IApiHandlerComponent<ApiContext, ConnectToAppRequest, ValueTask<bool?>>,
    IApiHandlerComponent<ApiContext, GetDAppAppDataRequest, ValueTask<IReadOnlyObservableCollection<SectionMediator>>>,
    IApiHandlerComponent<IDordelixApplication, EnsureAppInitializedRequest, Task>
{
    /// <summary>
    /// The constructor is private, so this instance is the only one and every request shares its
    /// session set.
    /// </summary>
    public static readonly DeepLinkApiHandler2 Instance = new();

    /// <summary>
    /// Sessions are keyed by Id, and a null Id falls back to the empty string, so all sessions
    /// without an Id share one key.
    /// </summary>
    private readonly ObservableSet<string, SectionMediator> _dApps;
    /// <summary>
    /// Cached wallet-loading task; once started, connect and restore both await this same task.
    /// </summary>
    private Task<IReadOnlyObservableCollection<Address>>? _task;

    private DeepLinkApiHandler2()
    {
        _dApps = new ObservableSet<string, SectionMediator>(x => x.Id ?? "");
    }

    /// <summary>
    /// The outer null check skips the lock once the task exists. Inside the lock the helper decides
    /// whether GetLocalDAppsAsync is started, and every later caller gets that same task back.
    /// </summary>
    public Task<IReadOnlyObservableCollection<Address>> GetWalletsAsync()
    {
        if (_task == null)
            lock (this)
            {
                if (ShellRefreshHelper.IsNull(_task))
                    _task = GetLocalDAppsAsync();
            }

        return _task!;
    }

    public void TrackSession(SectionMediator app)
    {
        // The Disconnected and web3 handlers are attached only when Add returns true. An app that
        // is already disconnected is removed again at once through SetDisconnected.
        if (_dApps.Add(app, true))
        {
            app.Disconnected += OnDisconnected;
            ((IWeb3Sender)app).SetRequestHandler(OnWeb3Request);
            if (!app.IsConnected)
                SetDisconnected(app);
        }
    }

    /// <summary>
    /// There are three results: true or false when a known link form was handled, and null when the
    /// URI matches neither form.
    /// </summary>
    public async ValueTask<bool?> TryInvoke(ConnectToAppRequest request, ApiContext context,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The relay path returns true exactly when an app was resolved. If relay data is also
        // returned, it is shown to the user as a connection error.
        if (request.GetUri().Contains("@2") && request.GetUri().Contains("relay-protocol", StringComparison.OrdinalIgnoreCase))
        {
            (SectionMediator? app, string? relayData) = await new WalletConnectSessionCallback(request.GetUri())
                .ResolveSessionAsync(metadata, cancellationToken)
                .ConfigureAwait(false);

            if (relayData != null)
            {
                await ApiClient.ShowMessageAsync(IDordelixService<IDordelixApplication>.Instance, (LocalizedString)relayData,
                            (Icon2)IconItem.AlertOctagonOutline(), ClaimOptions.ConnectionError, false, metadata, cancellationToken)
                        .ConfigureAwait(false);
            }

            return app != null;
        }

        if (request.GetUri().StartsWith("https://deeplink.wallet.example/session/connect/"))
        {
            bool success = await TryConnectToApp(request.GetUri(), metadata, cancellationToken)
                .ConfigureAwait(false);

            if (!success)
                return false;

            await ApiClient.ShowMessageAsync(IDordelixService<IDordelixApplication>.Instance, I18n.ConnectionSuccessful,
                        (Icon2)IconItem.CheckboxMarkedCircleOutline(), ClaimOptions.Notification, true, metadata, cancellationToken)
                    .ConfigureAwait(false);

            return true;
        }

        // A URI that has neither both relay markers nor the connect prefix ends here.
        return null;
    }

    public ValueTask<IReadOnlyObservableCollection<SectionMediator>> TryInvoke(GetDAppAppDataRequest request, ApiContext context,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // This returns the live set itself rather than a copy, so callers see later adds and
        // removes.
        return new ValueTask<IReadOnlyObservableCollection<SectionMediator>>(_dApps);
    }

    public Task TryInvoke(EnsureAppInitializedRequest request, IDordelixApplication service,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The restore is started without being awaited, so this request finishes before the
        // sessions are loaded. SessionsRestored is raised when the restore ends.
        InvokeRefreshApp();
        return Task.CompletedTask;
    }

    private static void OnWeb3Request(IWeb3Sender sender, IWeb3Request request)
    {
        ((ICommand)Web3Commands.HandleRequest).Execute(request);
    }

    private async Task<bool> TryConnectToApp(string uri, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // This waits for the shared wallet task and keeps only the supported wallets.
        var allApps = await GetWalletsAsync()
            .ConfigureAwait(false);
        List<Address> apps = allApps
            .Where(ApiRequestChecks.IsSupportedWallet)
            .ToList();

        // The user is asked to pick an address when no supported wallet has a pending request, or
        // when none of them is legacy. If the pick is cancelled or empty, the method returns
        // false.
        if (!apps.Any(ApiRequestChecks.HasPendingRequest) || !apps.Any(ApiRequestChecks.IsLegacyWallet))
        {
            Network2[] networks = { AssetKinds.MainNetwork, AssetKinds.SecondaryNetwork };
            Optional<Address> address = await ApiClient.SelectAddressAsync(IDordelixService<IDordelixApplication>.Instance,
                    (Wallet?)null, networks, (IHasReadOnlyValue<Address>?)null, true, metadata, cancellationToken)
                .ConfigureAwait(false);

            if (!address.HasNonNullValue)
                return false;

            apps.Add(address.Value);
            Wallet? wallet = ApiRequestChecks.GetWallet(address.Value);
            // Networks are added only when the picked address maps to a wallet.
            if (wallet != null)
            {
                await ApiClient.AddNetworksAsync(wallet, address.Value, networks, metadata, cancellationToken)
                    .ConfigureAwait(false);
                apps = allApps.Where(x => ApiRequestChecks.IsSupportedWallet(x)).ToList();
            }
        }

        string sessionId = await ApiClient.GetSessionIdAsync(IDordelixService<IDordelixApplication>.Instance, true, metadata, cancellationToken)
            .ConfigureAwait(false);
        // The session id is whatever follows the connect prefix. For example, the prefix followed
        // by "abc123" gives "abc123".
        var id = uri.Replace("https://deeplink.wallet.example/session/connect/", "");

        ServiceStatus appDetails = await ApiClient.ConnectSessionAsync(IDordelixService<ApiOwner>.Instance, id,
                PooledReadOnlyList.Unpooled<Address>(apps), sessionId, metadata, cancellationToken)
            .ConfigureAwait(false);

        // A session is stored and tracked only if the status is success and both an expiry and an
        // app id are present. It is tracked with isNew true.
        if (appDetails.Status.IsSuccess() && appDetails != null && appDetails.ExpireTimestamp.HasValue && appDetails.AppId != null)
        {
            var store = await GetSessionStoreAsync(metadata, cancellationToken)
                .ConfigureAwait(false);
            await store.AddAsync(new StoredSession(id, appDetails.AppId, appDetails.LogoUri, appDetails.Webhook,
                        appDetails.AppName, appDetails.Timestamp, appDetails.ExpireTimestamp.GetValueOrDefault()), cancellationToken)
                .ConfigureAwait(false);

            TrackSession(new WalletSessionModel(id, allApps, appDetails.AppId, true, appDetails.LogoUri,
                appDetails.AppName, appDetails.Webhook, appDetails.Timestamp));
            return true;
        }

        // A failed response that carries an error throws, and the exception leaves TryInvoke.
        // Without an error, the method returns false.
        if (appDetails.Error != null)
            throw new SelnerexConnectException(appDetails.Error);

        return false;
    }

    private void OnDisconnected(SectionMediator app, object reason)
    {
        // The toast is not awaited; any failure is only logged, so removing the session does not
        // wait on the UI.
        ApiClient.ShowMessageAsync(IDordelixService<IDordelixApplication>.Instance,
                (LocalizedString)I18n.DAppDisconnectedToastFormat1Raw.Format(app.Name), (Icon2)IconItem.InformationOutline(),
                ClaimOptions.Notification, true, null, default)
            .LogException(UnhandledExceptionType.System);
        SetDisconnected(app);
    }

    /// <summary>
    /// This is async void. The removal from the set happens at once, and only WalletSessionModel
    /// sessions have a stored entry to delete. Failures in the store are swallowed so that
    /// disconnect never throws.
    /// </summary>
    private async void SetDisconnected(SectionMediator app)
    {
        _dApps.Remove(app);
        if (app is not WalletSessionModel)
            return;

        try
        {
            var store = await GetSessionStoreAsync(null, CancellationToken.None)
                .ConfigureAwait(false);
            await store.RemoveAsync(app.Id, default)
                .ConfigureAwait(false);
        }
        catch
        {
            // ignored
        }
    }

    private async void InvokeRefreshApp()
    {
        try
        {
            // The work moves to a background thread before the wallets and the store are loaded.
            await IDordelixService<IDordelixApplication>.Instance.SwitchToAsync(ThreadExecutionMode.BackgroundAsync);

            var allApps = await GetWalletsAsync()
                .ConfigureAwait(false);
            // Live relay sessions are added straight to the set, without the handlers that
            // TrackSession attaches.
            foreach (SectionMediator app in WalletConnectSessionCallback.GetSessionsSnapshot(allApps).GetDisposableEnumerator())
                _dApps.Add(app, true);

            var store = await GetSessionStoreAsync(null, CancellationToken.None)
                .ConfigureAwait(false);
            using PooledReadOnlyList<StoredSession> sessions = await store.GetAllAsync(default)
                .ConfigureAwait(false);
            foreach (StoredSession item in sessions)
            {
                // An expiry equal to the current UTC time counts as expired, so that entry is
                // deleted from the store and never tracked.
                if (item.ExpireTimestamp <= DateTime.UtcNow)
                {
                    await store.RemoveAsync(item.Id, default)
                        .ConfigureAwait(false);
                    continue;
                }

                // Restored sessions are created as not new (isNew false), unlike fresh
                // connects.
                TrackSession(new WalletSessionModel(item.Id, allApps, item.AppId, false, item.LogoUri,
                    item.AppName, item.Webhook, item.Timestamp));
            }
        }
        catch (Exception e)
        {
            // Any failure during restore is reported to the application instead of being thrown
            // from this async void method.
            IDordelixService<IDordelixApplication>.Instance.OnUnhandledException(e, UnhandledExceptionType.System, this);
        }
        finally
        {
            // This sits in finally, so SessionsRestored is raised even when the restore failed
            // part way.
            IDordelixService<IDordelixApplication>.Instance
                .OnLifecycleChanged<IDordelixApplication, ApplicationLifecycleState>(WalletLifecycleStates.SessionsRestored);
        }
    }
}
