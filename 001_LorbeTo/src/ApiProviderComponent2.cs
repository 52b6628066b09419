/*
 * Answers the app's typed requests with observables of bool, localized text or an icon, with one
 * TryInvoke overload per request type. Most overloads first drop wallets or addresses that
 * ApiRequestChecks.IsNoNetwork flags, returning the shared False observable. The rest either
 * answer at once through True, False and ToAsync, or wrap ApiClient and ApplicationHelper calls so
 * they run per subscription. Several overloads bind a live address, wallet or coin collection
 * inside Observable.Create, so subscribers get a new value whenever that collection changes. Coin
 * availability answers are cached process-wide under a lock for fifteen minutes.
 */
using System.Reactive.Linq;
using System.Text;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using LorbeTo.Localization;
using Singulink.Numerics;
using static ObservableResults;

internal sealed partial class ApiProviderComponent2 : IApiHandlerComponent<IDordelixApplication>, IApiProviderComponent<IDordelixApplication>, IApiProviderComponent, IComponent,
    ISupportRequestComponent<IDordelixApplication>, IComponent<IDordelixApplication>
{
    /// <summary>
    /// How long a cached answer in CacheTimestamps counts as fresh before IsCoinAvailableAsync asks
    /// ApiClient again.
    /// </summary>
    private static readonly TimeSpan CacheExpiry = TimeSpan.FromMinutes(15);
    private static readonly Lock CacheLock = new();
    /// <summary>
    /// Maps a coin to the UTC tick count of its last check, and the sign holds the answer: positive
    /// for available, negative for not. It is static, so all instances share it, and it is read and
    /// written only under CacheLock.
    /// </summary>
    private static readonly DictionarySlim<Coin, long> CacheTimestamps = new(3, null);

    /// <summary>
    /// Observable.FromAsync in CheckWallet runs a new sync-mode check on each subscription.
    /// </summary>
    public IObservable<bool> TryInvoke(WalletRequest3 request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        CheckWallet(request.Wallet, ApiMode.Sync);

    public IObservable<bool> TryInvoke(WalletRequest2 request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var wallet = request.Wallet;
        var networkName = request.NetworkName;
        // A wallet without a network is rejected before any API call.
        if (ApiRequestChecks.IsNoNetwork(wallet))
            return False;

        // DeferAsync runs nothing until subscription, and c is cancelled when that subscription
        // ends.
        return Observable.DeferAsync<bool>(async c =>
        {
            // A wallet that passes the sync-mode check answers true at once and skips the address
            // and network lookups.
            if (await ApiClient.CheckWalletAsync(wallet, ApiMode.Sync, null, c).ConfigureAwait(false))
                return True;

            var addresses = await ApiClient.GetAddressesAsync(wallet, null, c).ConfigureAwait(false);
            // Each change in the address count pushes the count. Select turns each push into a new
            // network query, and Switch drops any earlier query still running, so the answer
            // follows the latest address set. The count value itself is ignored.
            return Observable.Create<int>(observer => addresses.Configure().WithState(observer).Count((_, count, state) => state.OnNext(count)).Bind())
                             .Select(_ => Observable.FromAsync(async ct =>
                             {
                                 using var networks = await ApiClient.GetNetworksAsync(wallet, null, null, ct).ConfigureAwait(false);
                                 // With no network name, any network at all is enough.
                                 if (networkName == null)
                                     return networks.Count > 0;

                                 foreach (var network in networks)
                                 {
                                     if (ShellRefreshHelper.Matches(network, networkName))
                                         return true;
                                 }

                                 return false;
                             }))
                             .Switch();
        });
    }

    public IObservable<bool> TryInvoke(ActionRequest request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Returns true on the first address that has a positive balance and a Valid status for the
        // action. Addresses without a network are skipped. With no matching address, or an empty
        // list, the answer is false.
        foreach (var address in request.Addresses)
        {
            if (ApiRequestChecks.IsNoNetwork(address))
                continue;

            var asset = request.Owner.Model<ApiAsset>();
            // Because && short-circuits, GetStatus is called only for addresses with a balance
            // above zero.
            if (asset.GetBalance(address, request.Action, metadata) > BigDecimal.Zero &&
                asset.GetStatus(address, request.Action, Array.Empty<IDecorable<ApiAsset>>(), metadata, out _) == ValidationResult.Valid)
                return True;
        }

        return False;
    }

    public IObservable<bool> TryInvoke(WalletApiRequest3 request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        CheckWallet(request.Wallet, ApiMode.Balance);

    public IObservable<bool> TryInvoke(WalletTransferRequest request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        CheckWallet(request.Wallet, ApiMode.Transfer);

    public IObservable<bool> TryInvoke(AddressApiRequest7 request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var address = request.Address;
        // The address's network must have the Transfers feature and must not be a no-network
        // address. Only then is chain info watched.
        if (!((INetworkRequest)address).Network.Features.HasFlag(NetworkFeatures.Transfers) || ApiRequestChecks.IsNoNetwork(address))
            return False;

        // Gives a fresh answer each time the chain-info observable emits.
        return ApplicationHelper.ObserveChainInfo(service).Select(info => IsTransferNetwork(info, address));
    }

    public IObservable<LocalizedString> TryInvoke(AddressOnlyRequest request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        GetAddressName(request.Address);

    public IObservable<Icon2> TryInvoke(WalletScopedRequest request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var wallet = request.Wallet;
        // Observable.StartAsync starts the work as soon as this method is called, not on
        // subscription, and replays the one result to every subscriber.
        return Observable.StartAsync<Icon2>(async c =>
        {
            // NameIndex is filled lazily. When this wallet lacks one, every wallet is fetched and
            // grouped by display name, and each group is numbered from 0 in ascending Id order,
            // with a missing Id read as 0. Example: three wallets named "Main" with Ids 5, 2 and 9
            // get indices 1, 0 and 2. This writes to the metadata of every wallet, not only the
            // requested one.
            if (!wallet.Metadata.Contains(MetadataKeys2.NameIndex))
            {
                var wallets = await ApiClient.GetWalletsAsync(IDordelixService<ApiContext>.Instance, null, c).ConfigureAwait(false);
                var groupNames = wallets.GroupBy(n => ApiRequestChecks.GetNameOrDefault(n, (string?)null));
                foreach (var group in groupNames)
                {
                    var index = 0;
                    foreach (var item in group.OrderBy(n => n.Metadata.Get(MetadataKeys2.Id, 0L)))
                        item.Metadata.Set(MetadataKeys2.NameIndex, index++);
                }
            }

            // Index 0, or a missing index, adds no suffix, so the first wallet hashes "Main" and
            // the next hashes "Main1". Different wallets with the same name therefore still get
            // different icons.
            var count = wallet.Metadata.Get(MetadataKeys2.NameIndex, 0);
            return CreateIcon(ApiRequestChecks.GetNameOrDefault(wallet, (string?)null).ToString() + (count == 0 ? null : count.ToString()));
        });
    }

    public IObservable<LocalizedString> TryInvoke(WalletSubscriptionRequest request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        GetWalletName(request.Wallet);

    public IObservable<bool> TryInvoke(WalletKeyRequest request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ToAsync(!ApiRequestChecks.IsNoNetwork(request.Wallet));

    public IObservable<bool> TryInvoke(AddressApiRequest2 request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var wallet = ApiRequestChecks.GetWallet(request.Address);
        if (wallet == null)
            return null!;

        return Observable.DeferAsync<bool>(async c =>
        {
            var addresses = await ApiClient.GetAddressesAsync(wallet, null, c).ConfigureAwait(false);
            // Emits true while the wallet has more than one address, and is checked again on each
            // count change.
            return Observable.Create<bool>(observer => addresses.Configure().WithState(observer).Count((_, count, state) => state.OnNext(count > 1)).Bind());
        });
    }

    public IObservable<bool> TryInvoke(WalletBoundRequest request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // A wallet without a network answers true while it holds exactly one address. Any other
        // wallet answers true while more than one wallet exists.
        if (ApiRequestChecks.IsNoNetwork(request.Wallet))
        {
            return Observable.DeferAsync<bool>(async c =>
            {
                var addresses = await ApiClient.GetAddressesAsync(request.Wallet, null, c).ConfigureAwait(false);
                return Observable.Create<bool>(observer => addresses.Configure().WithState(observer).Count((_, count, state) => state.OnNext(count == 1)).Bind());
            });
        }

        return Observable.DeferAsync<bool>(async c =>
        {
            var wallets = await ApiClient.GetWalletsAsync(IDordelixService<ApiContext>.Instance, null, c).ConfigureAwait(false);
            return Observable.Create<bool>(observer => wallets.Configure().WithState(observer).Count((_, count, state) => state.OnNext(count > 1)).Bind());
        });
    }

    public IObservable<bool> TryInvoke(AddressRequest10 request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (ApiRequestChecks.IsNoNetwork(request.Address))
            return False;
        // Item is optional, so only a non-null item flagged Hidden blocks the request.
        if (request.Item != null && request.Item.Flags.HasFlag(ItemFlags.Hidden))
            return False;
        return True;
    }

    public IObservable<bool> TryInvoke(WalletStatusRequest request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ToAsync(!ApiRequestChecks.IsNoNetwork(request.Wallet));

    public IObservable<bool> TryInvoke(AddressRequest8 request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var address = request.Address;
        var wallet = ApiRequestChecks.GetWallet(address);
        // An address that resolves to no wallet, or to a wallet without a network, answers false.
        if (wallet == null || ApiRequestChecks.IsNoNetwork(wallet))
            return False;

        return Observable.DeferAsync<bool>(async c =>
        {
            var chainInfo = await ApplicationHelper.GetChainInfoAsync(IDordelixService<IDordelixApplication>.Instance, c).ConfigureAwait(false);
            // A currency without a CoinId answers false without building a coin collection.
            var coinId = chainInfo.Currency.CoinId;
            if (!coinId.HasValue)
                return False;

            return Observable.Create<bool>(observer =>
            {
                // Each subscription builds its own coin collection for the address. Any pushes
                // whether a coin with the chain's CoinId is present, and pushes again when the
                // collection changes.
                var coins = CoinCollection.Create(address);
                var collection = coins.Coins.Configure()
                                      .WithState(observer)
                                      .Any((_, value, state) => state.OnNext(value), (item, _) => item.Coin.Id.Equals(coinId))
                                      .Bind();
                // Ties the coin collection's disposal to the binding, so unsubscribing releases
                // both.
                coins.DisposeWith((ISupportDisposeCallback)collection);
                return collection;
            });
        });
    }

    public IObservable<bool> TryInvoke(WalletInfoRequest request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var wallet = request.Wallet;
        if (ApiRequestChecks.IsNoNetwork(wallet))
            return False;

        return Observable.DeferAsync<bool>(async c =>
        {
            var chainInfo = await ApplicationHelper.GetChainInfoAsync(IDordelixService<IDordelixApplication>.Instance, c).ConfigureAwait(false);
            var coinId = chainInfo.Currency.CoinId;
            if (!coinId.HasValue)
                return False;

            // Addresses are fetched only after a CoinId is confirmed, so a chain without one costs
            // no address lookup.
            var addresses = await ApiClient.GetAddressesAsync(wallet, null, c).ConfigureAwait(false);
            return Observable.Create<bool>(observer => ObserveCoinAvailability(addresses, coinId, observer));
        });
    }

    public IObservable<bool> TryInvoke(AssetAddress request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var address = request.Address;
        var coin = request.Coin;
        if (ApiRequestChecks.IsNoNetwork(address))
            return False;
        // The address must support at least one of tokens, collectibles, assets or coins.
        if (!ApiRequestChecks.SupportsTokens(address) && !ApiRequestChecks.SupportsCollectibles(address) && !ApiRequestChecks.SupportsAssets(address) &&
            !ApiRequestChecks.SupportsCoins(address))
            return False;

        // With no coin given, the network's own coin is looked up by its coin key. Defer makes
        // that lookup start on subscription, while the coin-given path below starts at once
        // through Observable.StartAsync.
        if (coin == null)
        {
            return Observable.Defer(() => Observable.StartAsync(async c =>
            {
                var networkCoin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, ((INetworkRequest)address).Network.GetCoinKey(), null, c)
                                                        .ConfigureAwait(false);
                return await IsCoinAvailableAsync(networkCoin, c).ConfigureAwait(false);
            }));
        }

        return Observable.StartAsync(c => IsCoinAvailableAsync(coin, c).AsTask());
    }

    public IObservable<bool> TryInvoke(WalletApiRequest2 request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var wallet = request.Wallet;
        if (ApiRequestChecks.IsNoNetwork(wallet))
            return False;

        return Observable.DeferAsync<bool>(async c =>
        {
            var addresses = await ApiClient.GetAddressesAsync(wallet, null, c).ConfigureAwait(false);
            // Each address is kept or dropped by the observable that ApiClient.CheckAddress
            // returns for it. Errors from that observable go to the outer observer through
            // state.OnError. Any then pushes whether at least one address currently passes.
            return Observable.Create<bool>(observer => addresses.Configure()
                                                                .WithState(observer)
                                                                .WhereObservable(
                                                                    (address, _) => ApiClient.CheckAddress(IDordelixService<IDordelixApplication>.Instance, address, null, null, default),
                                                                    (source, target, state) => source.Subscribe(target.OnNext, state.OnError, target.OnCompleted))
                                                                .Any((_, value, state) => state.OnNext(value))
                                                                .Bind());
        });
    }

    public IObservable<bool> TryInvoke(AddressCoinRequest2 request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var address = request.Address;
        var coin = request.Coin;
        return Observable.FromAsync(async c =>
        {
            // Disposes the network list after the loop. The first network the address's network
            // matches for the coin answers true, and an empty list answers false.
            using var networks = await ApiClient.GetAllNetworksAsync(IDordelixService<ApiContext>.Instance, null, c).ConfigureAwait(false);
            foreach (var network in networks)
            {
                if (((INetworkRequest)address).Network.Matches(network, coin, metadata))
                    return true;
            }

            return false;
        });
    }

    public IObservable<bool> TryInvoke(AddressRequestValue request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var address = request.Address;
        var wallet = ApiRequestChecks.GetWallet(address);
        if (wallet == null || ApiRequestChecks.IsNoNetwork(wallet))
            return False;

        // Passes two streams to ApplicationHelper.Combine. The first says whether the address's
        // network Id appears among the chain's transfer options. The second is the negated
        // Value-mode wallet check.
        return ApplicationHelper.Combine(
            ApplicationHelper.ObserveChainInfo(service).Select(info =>
            {
                foreach (var option in info.Transfers)
                {
                    if (((IHasId<string>)((INetworkRequest)address).Network).Id.Equals(option.Network.Id))
                        return true;
                }

                return false;
            }),
            Observable.FromAsync(_ => ApiClient.CheckWalletAsync(wallet, ApiMode.Value, null, default).AsTask()).Select(value => !value));
    }

    /// <summary>
    /// True only when the address resolves to a wallet. Network presence is not checked here.
    /// </summary>
    public IObservable<bool> TryInvoke(AddressApiRequest10 request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ToAsync(ApiRequestChecks.GetWallet(request.Address) != null);

    public IObservable<bool> TryInvoke(WalletOperationRequest request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ToAsync(!ApiRequestChecks.IsNoNetwork(request.Wallet));

    public IObservable<bool> TryInvoke(AddressRequest request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ToAsync(!ApiRequestChecks.IsNoNetwork(request.Address));

    /// <summary>
    /// Example: a true answer at tick T is stored as T and a false one as -T. A lookup within
    /// fifteen minutes restores the sign as the answer and the absolute value as the time.
    /// </summary>
    private static async ValueTask<bool> IsCoinAvailableAsync(Coin coin, CancellationToken cancellationToken)
    {
        lock (CacheLock)
        {
            if (CacheTimestamps.TryGetValue(coin, out var ticks))
            {
                var cached = ticks > 0;
                if (!cached)
                    ticks = -ticks;
                // Only an entry younger than CacheExpiry is returned. An older one falls through
                // to a new API call.
                if (DateTime.UtcNow - new DateTime(ticks) < CacheExpiry)
                    return cached;
            }
        }

        // The API call runs outside the lock, since C# does not allow await inside a lock
        // statement. Two concurrent misses for the same coin each call the API, and the later
        // write is the one kept.
        var result = await ApiClient.HasCoinAsync(IDordelixService<ApiOwner>.Instance, coin, null, cancellationToken).ConfigureAwait(false);
        lock (CacheLock)
        {
            var now = DateTime.UtcNow.Ticks;
            // GetOrAddValueRef returns a reference to the slot, so this one assignment either
            // inserts the entry or overwrites it.
            CacheTimestamps.GetOrAddValueRef(coin) = result ? now : -now;
        }

        return result;
    }

    /// <summary>
    /// Observable.FromAsync starts a new call on each subscription and passes a token that is
    /// cancelled when that subscription is disposed.
    /// </summary>
    private static IObservable<bool> CheckWallet(Wallet wallet, ApiMode mode) =>
        Observable.FromAsync(c => ApiClient.CheckWalletAsync(wallet, mode, null, c).AsTask());

    /// <summary>
    /// Hashes the UTF-8 string with SHA-512 into a 64-byte stack buffer and builds the icon from
    /// the hex text of that hash, so equal strings always give equal icons.
    /// </summary>
    private static Icon2 CreateIcon(string value)
    {
        Span<byte> hash = stackalloc byte[64];
        Checksum.Compute(DigestAlgorithm.Sha512, value, Encoding.UTF8, hash);
        return Icon2.Create(ValueConverter.ToHexString(hash, true));
    }
}
