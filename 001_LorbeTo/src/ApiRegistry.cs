using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Collections;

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
}
