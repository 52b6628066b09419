using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The other piece of the built-in coin list (WalletApiProviders.cs): it answers the data
/// service's coin request with the built-in coins, all of them for an empty filter, else those of
/// the asked keys it knows.
/// </summary>
internal sealed partial class CryptoCurrencyApiComponent
{
    public ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>> TryInvoke(ApiProviderRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // The shared dictionary goes out in the non-pooled form, so a caller's Dispose leaves it intact.
        if (request.Filter.IsEmpty)
            return new ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>(new PooledReadOnlyDictionarySlim<ItemKey, Coin>(Currencies));

        var result = new DictionarySlim<ItemKey, Coin>(request.Filter.Count, null);
        foreach (var key in request.Filter)
        {
            if (Currencies.TryGetValue(key, out var coin))
                result.GetOrAddValueRef(key) = coin;
        }

        return new ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>(new PooledReadOnlyDictionarySlim<ItemKey, Coin>(result));
    }
}
