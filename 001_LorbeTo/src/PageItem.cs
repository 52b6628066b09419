/// <summary>
/// One item of a page of a paged data source (IPagedDataSource).
/// </summary>
internal sealed class PageItem
{
}
