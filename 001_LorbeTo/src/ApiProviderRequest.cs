using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

/// <summary>
/// Asks the data service (ApiContext) for the coins of the given keys (Filter), or for every coin it
/// knows when Filter is empty; the answers of its components are joined into one dictionary.
/// </summary>
internal sealed class ApiProviderRequest : IPooledDictionaryAsyncApiRequest<ApiContext, ApiProviderRequest, ItemKey, Coin>
{
    public static readonly ApiProviderRequest Instance = new(default);

    public ApiProviderRequest(PooledReadOnlyList<ItemKey> filter)
    {
        Filter = filter;
    }

    /// <summary>
    /// The keys asked for; the caller keeps and disposes the list.
    /// </summary>
    public PooledReadOnlyList<ItemKey> Filter { get; }
}
