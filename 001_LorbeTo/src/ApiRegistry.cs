using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Collections;
using VelvoTix.Common;

/// <summary>
/// Reads every stored pair of a key-value table.
/// </summary>
internal partial interface ApiRegistry : IStoreComponent
{
    ValueTask<PooledDictionarySlim<string, string>> GetAllAsync(CancellationToken cancellationToken = default);

    /// <summary>Every stored pair (GetAllAsync under the name the wallet list uses).</summary>
    ValueTask<PooledDictionarySlim<string, string>> GetEntriesAsync(CancellationToken cancellationToken = default) => GetAllAsync(cancellationToken);

    ValueTask<bool> RemoveAsync(string key, CancellationToken cancellationToken = default);

    /// <summary>Stores the value under the key, replacing the one it had.</summary>
    Task SetAsync(string key, string value, CancellationToken cancellationToken = default);

    /// <summary>Every stored pair (GetAllAsync under the name the rate cache uses).</summary>
    ValueTask<PooledDictionarySlim<string, string>> LoadValuesAsync(CancellationToken cancellationToken = default) => GetAllAsync(cancellationToken);

    /// <summary>The value stored under the key; none when the key is not stored.</summary>
    ValueTask<Optional<string>> TryGetValueAsync(string key, CancellationToken cancellationToken = default);

    /// <summary>TryGetValueAsync under the name the wallet handlers' registries use.</summary>
    ValueTask<Optional<string>> GetValueAsync(string key, CancellationToken cancellationToken = default) => TryGetValueAsync(key, cancellationToken);

    /// <summary>SetAsync under the name the wallet handlers' registries use.</summary>
    Task SetValueAsync(string key, string value, CancellationToken cancellationToken = default) => SetAsync(key, value, cancellationToken);

    /// <summary>RemoveAsync under the name the wallet handlers' registries use.</summary>
    ValueTask<bool> RemoveValueAsync(string key, CancellationToken cancellationToken = default) => RemoveAsync(key, cancellationToken);
}
