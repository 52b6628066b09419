using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace LorbeTo.Tests;

/// <summary>The coin list the data service reads from storage, here held in memory.</summary>
internal sealed class CoinList(params Coin[] coins) : IApiHandlerComponent<ApiContext, ApiProviderRequest, ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>>
{
    public ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>> TryInvoke(ApiProviderRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var result = new DictionarySlim<ItemKey, Coin>();
        foreach (var coin in coins)
            result.GetOrAddValueRef(coin.Id) = coin;
        return new ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>(result);
    }
}
