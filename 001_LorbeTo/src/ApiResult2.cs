using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// A paged answer of one of the app's APIs (a games catalog, a list of activities…): its items
/// come page by page, as the list showing them asks for the next.
/// </summary>
internal abstract class ApiResult2<TItem, TOptions>
{
    /// <summary>The items of the next page; none once the last page was loaded.</summary>
    public abstract ValueTask<PooledReadOnlyList<TItem>> LoadNextPageAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken);
}
