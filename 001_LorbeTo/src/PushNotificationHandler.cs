/*
 * Turns incoming push data and Android intents into notifications and in-app navigation, and keeps
 * the device's push channel subscriptions in step with connected wallets and the app language.
 * Each intent is routed by its "messageType" extra through one of two tables. _getProviders builds
 * section requests that HandleAsync opens together. _handlers runs a direct action from
 * OnTappedAsync. Both paths run through composite commands built in the constructor. Channel names
 * go through PusherUtils and are mirrored in _channelCache. _subscribedWallets is the lock for
 * every wallet-list and language change.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Android.Content;
using LorbeTo.Localization;
using LorbeTo.Native;
using LorbeTo.Native.Interfaces;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Api;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class PushNotificationHandler : Java.Lang.Object, IPushNotificationListener, IExternalDataDispatcher,
    IApiHandlerComponent<IDordelixApplication, EnsureAppInitializedRequest, Task>, ISupportApiHandlerComponent<IDordelixApplication, EnsureAppInitializedRequest>,
    IHasPriority
{
    /// <summary>
    /// Data keys this handler reads. Each one is read as an intent extra through GetValue further
    /// down.
    /// </summary>
    private static readonly string[] CheckedProperties =
    [
        "messageType", "network", "blockchain", "address", "pool",
        "coinId", "assetId", "url", "sessionId", "requestId",
        "payload"
    ];

    /// <summary>
    /// Wraps HandleAsync so an intent can be run as an ICommand parameter. _onTappedCommand does
    /// the same for OnTappedAsync.
    /// </summary>
    private readonly ICompositeCommand _handleCommand;
    private readonly ICompositeCommand _onTappedCommand;
    /// <summary>
    /// Connect-source wallets that currently hold channels. The list is also the lock object for
    /// the wallet list, channel updates and _languageId.
    /// </summary>
    private readonly List<SectionMediator> _subscribedWallets;
    private readonly TaskCompletionSource _ensureDataReloadedSource;
    /// <summary>
    /// Case-insensitive table of section providers. Several message types share a provider; for
    /// example "withdrawalAvailable" and "changellyKYCRequestReceived" reuse the coin-received
    /// lookup.
    /// </summary>
    private readonly Dictionary<string, Func<Intent, IReadOnlyMetadataContext, CancellationToken, ValueTask<ItemOrIReadOnlyList<ISectionApiRequest>>>> _getProviders;
    /// <summary>
    /// Case-insensitive table of tap actions. Message types not listed here do nothing in
    /// OnTappedAsync.
    /// </summary>
    private readonly Dictionary<string, Func<Intent, IReadOnlyMetadataContext, CancellationToken, Task>> _handlers;
    /// <summary>
    /// Starts empty, so GetAddress returns null until this is filled.
    /// </summary>
    private IReadOnlyCollection<Address> _addresses;
    /// <summary>
    /// Channel names as keys with null values. It mirrors the live subscriptions so
    /// RemoveAllChannels can unsubscribe all of them.
    /// </summary>
    private CacheGroup _channelCache;
    /// <summary>
    /// Lower-cased language id; null until LanguageUpdated first runs.
    /// </summary>
    private string? _languageId;
    /// <summary>
    /// Filled lazily by GetAppVersion.
    /// </summary>
    private string? _appVersion;

    public PushNotificationHandler()
    {
        _addresses = Array.Empty<Address>();
        _ensureDataReloadedSource = new TaskCompletionSource();

        _subscribedWallets = [];
        _handleCommand = CompositeCommand.Create<Intent>(this, HandleAsync)
            .ToCommand();
        _onTappedCommand = CompositeCommand.Create<Intent>(this, OnTappedAsync)
            .ToCommand();
        _getProviders = new Dictionary<string, Func<Intent, IReadOnlyMetadataContext, CancellationToken, ValueTask<ItemOrIReadOnlyList<ISectionApiRequest>>>>(StringComparer.OrdinalIgnoreCase)
        {
            {"coinReceived", GetCoinReceivedSections},
            {"withdrawalAvailable", GetCoinReceivedSections},
            {"assetReceived", GetAssetReceivedSections},
            {"url", GetUrlSections},
            {"tokenMigrationClaimAvailable", GetTokenMigrationClaimAvailableSections},
            {"nominationPoolUnbonded", GetPoolUnbondedSections},
            {"nominationPoolReleased", GetPoolUnbondedSections},
            {"nominationPoolWithdrawn", GetPoolUnbondedSections},
            {"nominationPoolSlashed", GetPoolUnbondedSections},
            {"nominationPoolMutated", GetPoolMutatedSections},
            {"collectibleMigrationCompleted", GetCollectibleMigrationCompletedSections},
            {"stakeExchangeBuyOrderCompleted", GetPoolUnbondedSections},
            {"changellyKYCRequestReceived", GetCoinReceivedSections},
            {"signRequested", GetSignRequestedSections}
        };
        _handlers = new Dictionary<string, Func<Intent, IReadOnlyMetadataContext, CancellationToken, Task>>(StringComparer.OrdinalIgnoreCase)
        {
            {"coinReceived", HandleCoinReceivedAsync},
            {"withdrawalAvailable", HandleWithdrawalAvailableAsync},
            {"assetReceived", HandleAssetReceivedAsync},
            {"signRequested", HandleSignRequestedAsync},
            {"signCanceled", HandleSignCanceledAsync},
            {"sessionDisconnected", HandleSessionDisconnectedAsync}
        };
    }

    public int Priority => -1073741824;

    /// <summary>
    /// Starts InitializeAsync without awaiting it and reports completion at once, so app
    /// initialization does not wait on this handler.
    /// </summary>
    public Task TryInvoke(EnsureAppInitializedRequest request, IDordelixApplication target, IReadOnlyMetadataContext? metadataContext, CancellationToken cancellationToken)
    {
        InitializeAsync();
        return Task.CompletedTask;
    }

    /// <summary>
    /// Stores the navigation id under "p_di". IExternalDataDispatcher.Handle looks for that extra
    /// to decide whether to dispatch the intent.
    /// </summary>
    private static Intent CreateIntent(int navigationId)
    {
        var intent = NotificationUtils.NotificationIntent;
        intent.PutExtra("p_di", navigationId);
        return intent;
    }

    private Task CreateChannelAsync()
    {
        NotificationUtils.CreateChannel("SelnerexX_1", "SelnerexX Push Notifications", "SelnerexX Push Notifications", 4);
        return Task.CompletedTask;
    }

    /// <summary>
    /// async void, so every failure must be caught here and handed to OnUnhandledException; an
    /// escaping exception could not be observed by any caller.
    /// </summary>
    async void IExternalDataDispatcher.Handle(Intent? intent)
    {
        if (intent == null)
            return;

        try
        {
            await IDordelixService<IDordelixApplication>.Instance.WaitStateAsync(ApplicationLifecycleState.Initialized | ApplicationLifecycleState.Activated, null, default)
                .ConfigureAwait(false);
            // Forces the rest to run asynchronously, even when the state wait finished
            // synchronously.
            await Task.Yield();

            string? dataString = intent.DataString;
            // A non-empty data URI is treated as a link and published as
            // BranchIoNotificationReceived, and the notification extras are then ignored.
            if (!string.IsNullOrEmpty(dataString))
            {
                IDordelixService<IDordelixApplication>.Instance.Publish(new BranchIoNotificationReceived(dataString), null, default);
                return;
            }

            // int.MinValue is the "extra absent" marker, so only intents carrying "p_di" reach
            // ExecuteHandle.
            if (intent.GetIntExtra("p_di", int.MinValue) != int.MinValue)
                ExecuteHandle(intent);
        }
        catch (Exception e)
        {
            IDordelixService<IDordelixApplication>.Instance.OnUnhandledException(e, UnhandledExceptionType.System, this, null);
        }
    }

    /// <summary>
    /// Also async void, with the same catch-all reporting. Only payloads that carry "messageType"
    /// produce a notification.
    /// </summary>
    async void IPushNotificationListener.Handle(IDictionary<string, string> data)
    {
        try
        {
            await IDordelixService<IDordelixApplication>.Instance.WaitStateAsync(ApplicationLifecycleState.Initialized, null, default).ConfigureAwait(false);
            await IDordelixService<IDordelixApplication>.Instance.SwitchToBackgroundAsync();

            var values = new Dictionary<string, string>(data);
            if (values.ContainsKey("messageType"))
            {
                // A missing title, body or icon leaves that variable null.
                values.TryGetValue("title", out var title);
                values.TryGetValue("body", out var body);
                values.TryGetValue("icon", out var icon);
                // The notification id comes from the tick count. Math.Abs throws OverflowException
                // if TickCount equals int.MinValue, and the catch below reports it.
                ShowNotification(Math.Abs(Environment.TickCount), title, body, icon, values);
            }
        }
        catch (Exception e)
        {
            IDordelixService<IDordelixApplication>.Instance.OnUnhandledException(e, UnhandledExceptionType.System, this, null);
        }
    }

    /// <summary>
    /// Returns def when the intent is null or has no such string extra.
    /// </summary>
    private static string? GetValue(Intent? intent, string key, string? def)
    {
        return intent?.GetStringExtra(key) ?? def;
    }

    /// <summary>
    /// Asks the provider for this message type for zero or more section requests, starts all of
    /// them opening, and awaits them together. Unknown types finish without doing anything.
    /// </summary>
    private async Task HandleAsync(Intent intent, IReadOnlyMetadataContext metadataContext, CancellationToken cancellationToken)
    {
        await IDordelixService<IDordelixApplication>.Instance.WaitStateAsync(ApplicationLifecycleState.Initialized, metadataContext, cancellationToken).ConfigureAwait(false);
        // The default of string.Empty makes the null-forgiving operator hold. An empty type
        // matches no table entry.
        string messageType = GetValue(intent, "messageType", string.Empty)!;
        if (_getProviders.TryGetValue(messageType, out var provider))
        {
            var request = await provider(intent, metadataContext, cancellationToken).ConfigureAwait(false);
            var task = default(PooledItemOrList<Task>);
            foreach (ISectionApiRequest item in request)
            {
                task.Add(item.OpenAsync(IDordelixService<IDordelixApplication>.Instance, metadataContext, cancellationToken));
            }

            await task.WhenAll().ConfigureAwait(false);
        }
    }

    private async Task OnTappedAsync(Intent intent, IReadOnlyMetadataContext metadataContext, CancellationToken cancellationToken)
    {
        await IDordelixService<IDordelixApplication>.Instance.WaitStateAsync(ApplicationLifecycleState.Initialized, metadataContext, cancellationToken).ConfigureAwait(false);
        string messageType = GetValue(intent, "messageType", string.Empty)!;
        if (_handlers.TryGetValue(messageType, out var handler))
            await handler(intent, metadataContext, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Needs both a known address and a coinId. The coin is looked up by the pair (coinId, address
    /// network) while a wait overlay is linked to the cancellation token. A missing coin yields an
    /// empty result, so nothing opens.
    /// </summary>
    private async ValueTask<ItemOrIReadOnlyList<ISectionApiRequest>> GetCoinReceivedSections(Intent intent, IReadOnlyMetadataContext metadataContext,
        CancellationToken cancellationToken)
    {
        var address = GetAddress(intent);
        if (address == null)
            return default;

        string? coinId = GetValue(intent, "coinId", null);
        if (string.IsNullOrEmpty(coinId))
            return default;

        using (WaitOverlayRequest.ShowLinked(ref cancellationToken, default(LocalizedString), 600, true))
        {
            var coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, new ItemKey(coinId, ((INetworkRequest)address).Network), metadataContext,
                cancellationToken).ConfigureAwait(false);
            if (coin != null)
                return ItemOrIReadOnlyList.FromItem<ISectionApiRequest>(new AddressCoinRequest(address, coin));
            return default;
        }
    }

    /// <summary>
    /// Same shape as the coin case, but the asset is fetched for a one-address list, and the
    /// section request is built from an immutable list holding that address.
    /// </summary>
    private async ValueTask<ItemOrIReadOnlyList<ISectionApiRequest>> GetAssetReceivedSections(Intent intent, IReadOnlyMetadataContext metadataContext,
        CancellationToken cancellationToken)
    {
        var address = GetAddress(intent);
        if (address == null)
            return default;

        string? assetId = GetValue(intent, "assetId", null);
        if (string.IsNullOrEmpty(assetId))
            return default;

        using (WaitOverlayRequest.ShowLinked(ref cancellationToken, default(LocalizedString), 600, true))
        {
            var asset = await ApiClient.GetAssetAsync(IDordelixService<ApiOwner>.Instance, PooledReadOnlyList.Get<Address>(address), ((INetworkRequest)address).Network, assetId,
                null, metadataContext, cancellationToken).ConfigureAwait(false);
            if (asset != null)
                return ItemOrIReadOnlyList.FromItem<ISectionApiRequest>(new MultiAddressSectionRequest(ImmutableList.Create(address), asset));
            return default;
        }
    }

    /// <summary>
    /// Static because it uses no instance state. Resolves the url into an open request; an
    /// unresolvable url opens nothing.
    /// </summary>
    private static async ValueTask<ItemOrIReadOnlyList<ISectionApiRequest>> GetUrlSections(Intent intent, IReadOnlyMetadataContext metadataContext,
        CancellationToken cancellationToken)
    {
        string? url = GetValue(intent, "url", null);
        if (string.IsNullOrEmpty(url))
            return default;

        var request = await ApiClient.ResolveUrlAsync(IDordelixService<IDordelixApplication>.Instance, url.AsMemory(), UrlOpenFlags.Default, metadataContext, cancellationToken)
            .ConfigureAwait(false);
        if (request != null)
            return ItemOrIReadOnlyList.FromItem<ISectionApiRequest>(request);
        return default;
    }

    /// <summary>
    /// Ignores the intent and always opens the staking section. Four pool message types and
    /// stakeExchangeBuyOrderCompleted share it.
    /// </summary>
    private ValueTask<ItemOrIReadOnlyList<ISectionApiRequest>> GetPoolUnbondedSections(Intent intent, IReadOnlyMetadataContext metadataContext,
        CancellationToken cancellationToken)
    {
        return new ValueTask<ItemOrIReadOnlyList<ISectionApiRequest>>(ItemOrIReadOnlyList.FromItem<ISectionApiRequest>(SectionRequests.Staking));
    }

    /// <summary>
    /// Always opens the collectibles section on its Migrated tab.
    /// </summary>
    private ValueTask<ItemOrIReadOnlyList<ISectionApiRequest>> GetCollectibleMigrationCompletedSections(Intent intent, IReadOnlyMetadataContext metadataContext,
        CancellationToken cancellationToken)
    {
        return new ValueTask<ItemOrIReadOnlyList<ISectionApiRequest>>(
            ItemOrIReadOnlyList.FromItem<ISectionApiRequest>(SectionRequests.Collectibles.WithArgs(new CollectibleSectionArgs(CollectibleTabs.Migrated, null))));
    }

    private ValueTask<ItemOrIReadOnlyList<ISectionApiRequest>> GetTokenMigrationClaimAvailableSections(Intent intent, IReadOnlyMetadataContext metadataContext,
        CancellationToken cancellationToken)
    {
        return new ValueTask<ItemOrIReadOnlyList<ISectionApiRequest>>(ItemOrIReadOnlyList.FromItem<ISectionApiRequest>(SectionOpenRequest.TokenMigration));
    }

    /// <summary>
    /// Needs a pool id and a blockchain name that GetNetworkId recognises. The network is then
    /// fetched and paired with the pool id.
    /// </summary>
    private async ValueTask<ItemOrIReadOnlyList<ISectionApiRequest>> GetPoolMutatedSections(Intent intent, IReadOnlyMetadataContext metadataContext,
        CancellationToken cancellationToken)
    {
        var pool = GetValue(intent, "pool", null);
        if (string.IsNullOrEmpty(pool))
            return default;

        string? blockchain = GetValue(intent, "blockchain", null);
        if (string.IsNullOrEmpty(blockchain))
            return default;

        string? networkId = GetNetworkId(blockchain);
        if (networkId == null)
            return default;

        var network = await ApiClient.GetNetworkAsync(IDordelixService<ApiContext>.Instance, networkId, metadataContext, cancellationToken).ConfigureAwait(false);
        return ItemOrIReadOnlyList.FromItem<ISectionApiRequest>(new PoolSectionRequest(pool, network));
    }

    /// <summary>
    /// Signing is started as a side effect. Returning no sections means HandleAsync opens nothing
    /// for this type.
    /// </summary>
    private async ValueTask<ItemOrIReadOnlyList<ISectionApiRequest>> GetSignRequestedSections(Intent intent, IReadOnlyMetadataContext metadataContext,
        CancellationToken cancellationToken)
    {
        await RequestSigningAsync(intent, cancellationToken).ConfigureAwait(false);
        return default;
    }

    /// <summary>
    /// Tap path for a received coin: it publishes a routed request instead of opening a section,
    /// and shows no wait overlay.
    /// </summary>
    private async Task HandleCoinReceivedAsync(Intent intent, IReadOnlyMetadataContext metadataContext, CancellationToken cancellationToken)
    {
        var address = GetAddress(intent);
        if (address == null)
            return;

        string? coinId = GetValue(intent, "coinId", null);
        if (string.IsNullOrEmpty(coinId))
            return;

        var coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, new ItemKey(coinId, ((INetworkRequest)address).Network), metadataContext,
            cancellationToken).ConfigureAwait(false);
        if (coin == null)
            return;

        IDordelixService<IDordelixApplication>.Instance.Publish(new RoutedAddressRequest(address, coin), metadataContext, cancellationToken);
    }

    /// <summary>
    /// Needs only a resolvable address; no coin lookup is made.
    /// </summary>
    private Task HandleWithdrawalAvailableAsync(Intent intent, IReadOnlyMetadataContext metadataContext, CancellationToken cancellationToken)
    {
        var address = GetAddress(intent);
        if (address != null)
            IDordelixService<IDordelixApplication>.Instance.Publish(new AddressApiRequest9(address), metadataContext, cancellationToken);
        return Task.CompletedTask;
    }

    private async Task HandleAssetReceivedAsync(Intent intent, IReadOnlyMetadataContext metadataContext, CancellationToken cancellationToken)
    {
        var address = GetAddress(intent);
        if (address == null)
            return;

        string? assetId = GetValue(intent, "assetId", null);
        if (string.IsNullOrEmpty(assetId))
            return;

        var asset = await ApiClient.GetAssetAsync(IDordelixService<ApiOwner>.Instance, PooledReadOnlyList.Get<Address>(address), ((INetworkRequest)address).Network, assetId,
            null, metadataContext, cancellationToken).ConfigureAwait(false);
        if (asset != null)
            IDordelixService<IDordelixApplication>.Instance.Publish(new MessageAddressRequest(address, asset), metadataContext, cancellationToken);
    }

    /// <summary>
    /// Sends Disconnect to the matching session. A missing sessionId or an unknown session ends
    /// silently.
    /// </summary>
    private async Task HandleSessionDisconnectedAsync(Intent intent, IReadOnlyMetadataContext metadataContext, CancellationToken cancellationToken)
    {
        string? sessionId = GetValue(intent, "sessionId", null);
        if (string.IsNullOrEmpty(sessionId))
            return;

        var session = await TryGetWalletConnectSessionAsync(sessionId, cancellationToken).ConfigureAwait(false);
        if (session == null)
            return;

        await session.HandleRequestAsync(SessionRequestType.Disconnect, null, null, null, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// The session is resolved before requestId is checked, so a missing requestId still costs a
    /// session lookup.
    /// </summary>
    private async Task HandleSignCanceledAsync(Intent intent, IReadOnlyMetadataContext metadataContext, CancellationToken cancellationToken)
    {
        string? sessionId = GetValue(intent, "sessionId", null);
        if (string.IsNullOrEmpty(sessionId))
            return;

        var session = await TryGetWalletConnectSessionAsync(sessionId, cancellationToken).ConfigureAwait(false);
        if (session == null)
            return;

        string? requestId = GetValue(intent, "requestId", null);
        if (string.IsNullOrEmpty(requestId))
            return;

        await session.HandleRequestAsync(SessionRequestType.Cancel, null, requestId, null, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Signs only while the app is Activated; otherwise the tap is dropped. The provider path
    /// instead signs whenever HandleAsync runs.
    /// </summary>
    private Task HandleSignRequestedAsync(Intent intent, IReadOnlyMetadataContext metadataContext, CancellationToken cancellationToken)
    {
        if (IDordelixService<IDordelixApplication>.Instance.IsInState(ApplicationLifecycleState.Activated))
            return RequestSigningAsync(intent, cancellationToken);
        return Task.CompletedTask;
    }

    /// <summary>
    /// sessionId, address, requestId and payload must all be non-empty, checked in that order. The
    /// first one missing ends the call without signing.
    /// </summary>
    private async Task RequestSigningAsync(Intent intent, CancellationToken cancellationToken)
    {
        string? sessionId = GetValue(intent, "sessionId", null);
        if (string.IsNullOrEmpty(sessionId))
            return;

        var session = await TryGetWalletConnectSessionAsync(sessionId, cancellationToken).ConfigureAwait(false);
        if (session == null)
            return;

        string? address = GetValue(intent, "address", null);
        if (string.IsNullOrEmpty(address))
            return;

        string? requestId = GetValue(intent, "requestId", null);
        if (string.IsNullOrEmpty(requestId))
            return;

        string? payload = GetValue(intent, "payload", null);
        if (string.IsNullOrEmpty(payload))
            return;

        await session.HandleRequestAsync(SessionRequestType.Sign, address, requestId, payload, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Waits for the Loaded state first. It then checks the cached subscribed wallets under the
    /// lock and falls back to the sessions fetched from the API. Ids are compared case-sensitively,
    /// and null means no match in either source.
    /// </summary>
    private async ValueTask<SectionMediator?> TryGetWalletConnectSessionAsync(string sessionId, CancellationToken cancellationToken)
    {
        await IDordelixService<IDordelixApplication>.Instance.WaitStateAsync(AppLifecycleStates.Loaded, null, cancellationToken);
        SectionMediator? subscribedWallet;
        lock (_subscribedWallets)
        {
            subscribedWallet = _subscribedWallets.Find(wallet => wallet.Id == sessionId);
        }

        if (subscribedWallet != null)
            return subscribedWallet;

        var sessions = await ApiClient.GetSessionsAsync(IDordelixService<ApiContext>.Instance, null, cancellationToken).ConfigureAwait(false);
        return sessions.FirstOrDefault(wallet => wallet.Id == sessionId);
    }

    /// <summary>
    /// Only wallets with the Connect source type get channels. Each gets two: for id "abc" and
    /// language "en", "v2_selnerex-connect_abc" and "v2_selnerex-connect_abc_en". With saveChange
    /// false, only the channels change and the list is left as it is.
    /// </summary>
    private void WalletUpdated(SectionMediator wallet, bool remove, bool saveChange)
    {
        if (((IWeb3Sender)wallet).SourceType != WebSourceType.Connect)
            return;

        lock (_subscribedWallets)
        {
            UpdateChannel("v2_selnerex-connect_" + wallet.Id, remove);
            UpdateChannel($"v2_selnerex-connect_{wallet.Id}_{_languageId}", remove);
            if (saveChange)
            {
                if (remove)
                {
                    _subscribedWallets.Remove(wallet);
                    return;
                }

                _subscribedWallets.Add(wallet);
            }
        }
    }

    /// <summary>
    /// Moves the global and per-wallet language channels from the old language id to the new one,
    /// then records the new id.
    /// </summary>
    private void LanguageUpdated(IDecorable<IdentifiedItem>? language)
    {
        if (language == null)
            return;

        // Lower-cased, so "EN" and "en" count as the same language and cause no resubscription.
        string languageId = ((IHasId<string>)language.Model()).Id.ToLowerInvariant();
        if (_languageId == languageId)
            return;

        // The app version is read outside the lock. The remove and add calls below swap the
        // version-specific global channel too.
        string appVersion = GetAppVersion();
        lock (_subscribedWallets)
        {
            // Checked again under the lock because another call may have set the same id since the
            // unlocked check.
            if (_languageId == languageId)
                return;
            RemoveChannel($"v2_global_{_languageId}");
            AddChannel($"v2_global_{languageId}");
            RemoveChannel($"v2_global_{appVersion}_{_languageId}");
            AddChannel($"v2_global_{appVersion}_{languageId}");

            // Each subscribed wallet's language channel is swapped too. Its bare id channel does
            // not depend on language and is left alone.
            foreach (var wallet in _subscribedWallets)
            {
                RemoveChannel($"v2_selnerex-connect_{wallet.Id}_{_languageId}");
                AddChannel($"v2_selnerex-connect_{wallet.Id}_{languageId}");
            }

            _languageId = languageId;
        }
    }

    private void ExecuteOnTapped(Intent intent)
    {
        ((ICommand)_onTappedCommand).Execute(intent);
    }

    private void ExecuteHandle(Intent intent)
    {
        ((ICommand)_handleCommand).Execute(intent);
    }

    /// <summary>
    /// The "network" extra takes precedence, and "blockchain" is used only when it is absent.
    /// </summary>
    private Address? GetAddress(Intent? intent)
    {
        return GetAddress(GetValue(intent, "address", null), GetValue(intent, "network", null) ?? GetValue(intent, "blockchain", null));
    }

    /// <summary>
    /// Returns null when the network name is unknown or the address is missing. Among matches, a
    /// writable address wins at once; otherwise the last read-only match is returned. For example,
    /// read-only A followed by writable B yields B.
    /// </summary>
    private Address? GetAddress(string? address, string? network)
    {
        string? networkId = null;
        if (network != null)
            networkId = GetNetworkId(network);
        if (networkId == null || address == null)
            return null;

        Address? result = null;
        foreach (Address item in _addresses)
        {
            if (ApiRequestChecks.IsMatch(item, networkId, address))
            {
                if (!ApiRequestChecks.IsReadOnly(item))
                    return item;
                result = item;
            }
        }

        return result;
    }

    private void Subscribe(string networkName)
    {
        PusherUtils.Subscribe(networkName);
    }

    private void Unsubscribe(string networkName)
    {
        PusherUtils.Unsubscribe(networkName);
    }

    /// <summary>
    /// Subscribes and records the name so the cache matches the live subscriptions. RemoveChannel
    /// undoes both.
    /// </summary>
    private void AddChannel(string networkName)
    {
        Subscribe(networkName);
        _channelCache.Set(networkName, null);
    }

    private void RemoveChannel(string networkName)
    {
        Unsubscribe(networkName);
        _channelCache.Remove(networkName);
    }

    /// <summary>
    /// Takes a snapshot, clears the cache, then unsubscribes each name from the snapshot. The using
    /// block disposes the snapshot afterwards.
    /// </summary>
    private void RemoveAllChannels()
    {
        using (var channels = _channelCache.GetAll())
        {
            _channelCache.Clear();
            foreach (var pair in channels)
            {
                Unsubscribe(pair.Key);
            }
        }
    }

    private void UpdateChannel(string networkName, bool remove)
    {
        if (remove)
        {
            RemoveChannel(networkName);
            return;
        }

        AddChannel(networkName);
    }

    /// <summary>
    /// Lazily cached without a lock, so concurrent first calls may each query the version.
    /// </summary>
    private string GetAppVersion()
    {
        if (_appVersion == null)
            _appVersion = IDordelixService<IDordelixApplication>.Instance.AppVersion(null);
        return _appVersion;
    }

    /// <summary>
    /// Exact, case-sensitive match on known chain names. Any other name gives null, which makes
    /// GetAddress and GetPoolMutatedSections return nothing.
    /// </summary>
    private static string? GetNetworkId(string network)
    {
        return network switch
        {
            "mainnet" => AssetKinds.Mainnet.Id,
            "selnerex-relaychain" => AssetKinds.SelnerexRelaychain.Id,
            "canary-relaychain" => AssetKinds.CanaryRelaychain.Id,
            "selnerex-matrixchain" => AssetKinds.SelnerexMatrixchain.Id,
            "canary-matrixchain" => AssetKinds.CanaryMatrixchain.Id,
            _ => null
        };
    }
}
