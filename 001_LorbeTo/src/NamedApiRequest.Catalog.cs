using VelvoTix.Api.Interfaces;

/// <summary>
/// A search of the games catalog by name (CatalogApiHandler), answered with the games page by page.
/// </summary>
internal sealed partial class NamedApiRequest : IApiRequestBase<ApiOwner, NamedApiRequest, ValueTask<ApiResult2<Game, CollectionResponseOptions>>>
{
}
