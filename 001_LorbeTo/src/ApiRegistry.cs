using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Collections;

/// <summary>
/// Reads every stored pair of a key-value table.
/// </summary>
internal interface ApiRegistry : IStoreComponent
{
    ValueTask<PooledDictionarySlim<string, string>> GetAllAsync(CancellationToken cancellationToken = default);
}
