/*
 * Adds caching and wallet-specific filtering around two kinds of balance lookups, plus a
 * low-priority fallback for parsing addresses and listing address types. For a token balance
 * request, ApiCacheComponent first checks that the network is known. It then calls the decorated
 * components it was given and stores their result in a per-address cache. Next it drops coins the
 * wallet marks hidden, appends pinned coins that are missing, and pushes inverted fiat values as
 * US-dollar prices. A collectible-value request is passed through and its result cached the same
 * way. FallbackApiComponent answers only for ApiNetwork networks with the default address type.
 */
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace LorbeTo.Api.Componets;

internal sealed partial class ApiCacheComponent : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>,
    IApiHandlerDecorator<ApiOwner, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>,
    IApiHandlerDecorator<ApiOwner, CollectibleBalanceRequest, ValueTask<ApiValue>>
{
    private readonly ApiResultCache<Address, PooledReadOnlyList<ApiItem>> _balanceCache;
    private readonly ApiResultCache<Address, ApiValue> _valueCache;
    private ApiProviderDecoratedComponents<ApiOwner, CollectibleBalanceRequest, ValueTask<ApiValue>> _valueComponents;
    private ApiProviderDecoratedComponents<ApiOwner, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>> _balanceComponents;

    public ApiCacheComponent()
    {
        // The third callback disposes a cached balance list once the cache releases it. The value
        // cache passes null there because ApiValue needs no disposal.
        _balanceCache = new ApiResultCache<Address, PooledReadOnlyList<ApiItem>>(PersistAsync, null, (_, balances, _) =>
        {
            balances.Dispose();
            return Task.CompletedTask;
        });
        _valueCache = new ApiResultCache<Address, ApiValue>(PersistAsync, null, null);
    }

    public int Priority => 10010;

    public ApiOwner Owner { get; set; } = null!;

    ApiProviderDecoratedComponents<ApiOwner, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>> IApiHandlerDecorator<ApiOwner, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>.Components
    {
        get => _balanceComponents;
        set => _balanceComponents = value;
    }

    ApiProviderDecoratedComponents<ApiOwner, CollectibleBalanceRequest, ValueTask<ApiValue>> IApiHandlerDecorator<ApiOwner, CollectibleBalanceRequest, ValueTask<ApiValue>>.Components
    {
        get => _valueComponents;
        set => _valueComponents = value;
    }

    public async ValueTask<PooledReadOnlyList<ApiItem>> TryInvoke(BalanceRequest2 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var network = ((INetworkRequest)request.Address).Network;
        // When the network lookup returns null, the decorated components are never called. The
        // result is at most the network's native coin, with a null second argument.
        if (await ApiClient.TryGetNetworkAsync(IDordelixService<ApiContext>.Instance, ((IHasId<string>)network).Id, metadata, cancellationToken).ConfigureAwait(false) == null)
        {
            // Unknown network, fall back to its native coin.
            var coin = await ApiRequestChecks.TryGetCoinAsync(IDordelixService<ApiContext>.Instance, network.GetNativeCoinId(), metadata, cancellationToken).ConfigureAwait(false);
            if (coin == null)
                return default;
            return PooledReadOnlyList.Get(ApiItem.Create(coin, null));
        }

        // Ownership of this list moves to this method. The catch block disposes it on any
        // exception, and on success it is handed to the caller.
        var balances = (await _balanceComponents.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false)).AsPooledItemOrList();
        try
        {
            // An empty result is returned at once, so it is neither cached nor filtered, and no
            // prices are updated.
            if (balances.IsEmpty)
                return (PooledReadOnlyList<ApiItem>)balances;

            var wallet = ApiRequestChecks.GetWallet(request.Address);
            if (wallet != null)
            {
                // The cache receives the ToPooledArray result of the list as it stands here,
                // before hidden coins are removed and pinned ones appended below. The cache's
                // callback later disposes that stored list.
                _balanceCache.Set(request.Address, (PooledReadOnlyList<ApiItem>)balances.ToPooledArray(), false);
                using var cachedItems = await ApiClient.GetCachedItemsAsync(wallet, CachedItemFlags.Hidden | CachedItemFlags.Pinned, request.Address, metadata, cancellationToken)
                                                       .ConfigureAwait(false);
                if (!cachedItems.IsEmpty)
                {
                    var cachedBalance = new PooledDictionarySlim<Coin, ApiCachedItem>(cachedItems.Count, null);
                    try
                    {
                        foreach (var item in cachedItems)
                            cachedBalance.GetOrAddValueRef(item.Coin) = item;

                        // Drop balances the user has hidden
                        for (var i = 0; i < balances.Count; i++)
                        {
                            var balance = balances[i];
                            // Each matched coin is removed from the dictionary whether or not it
                            // is hidden. This leaves only cached coins absent from the balances
                            // for the pinned pass below.
                            if (cachedBalance.Remove(balance.Coin, out var cachedItem) && cachedItem.Flags.HasFlag(CachedItemFlags.Hidden))
                            {
                                balances.RemoveUnorderedAt(i);
                                // Stepping back re-examines index i, because after the removal it
                                // holds an element not yet checked.
                                i--;
                            }
                        }

                        // Keep pinned assets that are no longer in the balance snapshot
                        foreach (var item in cachedBalance)
                        {
                            // Only leftover coins are considered here, so a pinned coin already
                            // present in the balances is never added twice.
                            if (item.Value.Flags.HasFlag(CachedItemFlags.Pinned))
                                balances.Add(ApiItem.Create(item.Key, null));
                        }
                    }
                    finally
                    {
                        cachedBalance.Dispose();
                    }
                }
            }

            var prices = new PooledDictionarySlim<ApiItemKey, decimal>();
            try
            {
                foreach (var balance in balances)
                {
                    // Zero or missing fiat values are skipped to avoid dividing by zero. For
                    // example, a FiatValue of 4 gives a price of 1/4 = 0.25. When two balances
                    // share a coin, the last one wins.
                    if (balance.FiatValue.GetValueOrDefault() != decimal.Zero)
                        prices.GetOrAddValueRef((ApiItemKey)balance.Coin) = decimal.One / balance.FiatValue!.Value;
                }

                if (prices.Count != 0)
                {
                    // The update is awaited, so any exception it raises reaches the catch block
                    // and disposes balances.
                    await ShellRefreshHelper.RunAsync(ApiClient.UpdatePricesAsync(IDordelixService<IDordelixApplication>.Instance, Currency.usDollar,
                        (PooledReadOnlyDictionarySlim<ApiItemKey, decimal>)prices, metadata, cancellationToken)).ConfigureAwait(false);
                }

                return (PooledReadOnlyList<ApiItem>)balances;
            }
            finally
            {
                prices.Dispose();
            }
        }
        catch
        {
            balances.Dispose();
            throw;
        }
    }

    public async ValueTask<ApiValue> TryInvoke(CollectibleBalanceRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The result is returned whether or not it was cached. It is cached only when the address
        // resolves to a wallet.
        var result = await _valueComponents.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);
        if (ApiRequestChecks.GetWallet(request.Address) != null)
            _valueCache.Set(request.Address, result, false);

        return result;
    }
}

internal sealed class FallbackApiComponent : IApiHandlerComponent<ApiContext>, IApiProviderComponent<ApiContext>
{
    public int Priority => 0;

    public ValueTask<PooledReadOnlyList<Address>> TryInvoke(ParseRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Returning default means this component gives no result. That happens when the request
        // does not allow the default address type or its network is not an ApiNetwork.
        if (!ApiRequestChecks.Supports(request, AddressType.Default) || request.Network is not ApiNetwork network)
            return default;

        return ApiRequestChecks.ToResult(ByteDataApiRequest.FromText(request.Text.Span, network, ValueConverter.ToText(request.Text), request.Options, null));
    }

    public ValueTask<PooledReadOnlyList<AddressType>> TryInvoke(NetworkRequest5 request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The only address type offered is Default, and only for ApiNetwork networks. Every other
        // network gets the empty default.
        if (request.Network is ApiNetwork)
            return new ValueTask<PooledReadOnlyList<AddressType>>((PooledReadOnlyList<AddressType>)AddressType.Default);

        return default;
    }
}
