using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// A network's endpoint list as the API service answers it (NetworkApiComponent): the list's name
/// and its endpoints, in the order the API gave them.
/// </summary>
internal sealed class ApiResult
{
    public ApiResult(string name, EndpointDescriptor[] endpoints)
    {
        Name = name;
        Endpoints = endpoints;
    }

    public string Name { get; }

    public EndpointDescriptor[] Endpoints { get; }
}

/// <summary>
/// A paged answer without options (an address's coin list…): its items come page by page, as the
/// list showing them asks for the next.
/// </summary>
internal abstract class ApiResult<T>
{
    /// <summary>The items of the next page; none once the last page was loaded.</summary>
    public abstract ValueTask<PooledReadOnlyList<T>> LoadNextPageAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken);
}
