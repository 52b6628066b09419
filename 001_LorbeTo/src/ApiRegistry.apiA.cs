using VelvoTix.Collections;

internal partial interface ApiRegistry
{
    /// <summary>Every stored pair (GetAllAsync under the name the rate cache uses).</summary>
    ValueTask<PooledDictionarySlim<string, string>> LoadValuesAsync(CancellationToken cancellationToken = default) => GetAllAsync(cancellationToken);
}
