using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks the data service (ApiContext) for every coin it knows, by key; the answers of its
/// components are joined into one dictionary.
/// </summary>
internal sealed class ApiProviderRequest : IPooledDictionaryAsyncApiRequest<ApiContext, ApiProviderRequest, ItemKey, Coin>
{
    public static readonly ApiProviderRequest Instance = new();
}
