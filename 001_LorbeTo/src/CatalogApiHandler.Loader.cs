using System.Text.Json;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class CatalogApiHandler : IApiHandlerComponent<ApiOwner, NamedApiRequest, ValueTask<ApiResult2<Game, CollectionResponseOptions>>>
{
    private sealed partial class PageLoader
    {
        /// <summary>
        /// Asks the games API (its base address in Response) for a page of the games whose name the
        /// request gives, as {"params": {"filter": …}} like the app's other API calls, and reads the
        /// games of the answer with their genres and platforms. No file names the catalog's endpoint
        /// or a sorting: the endpoint is "games" and no sorting is asked.
        /// </summary>
        public async ValueTask<PooledReadOnlyList<Game>> LoadPageAsync(PagedQuery<int, Game, CollectionResponseOptions> query, int page,
            IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            var body = new FilterRequest(new GameFilter("", Request.Name, page, query.PageSize));
            var content = JsonSerializer.Serialize(new JsonContainer<FilterRequest>(body), JsonContexts.GetDefault().CatalogFilterContainer);
            using var response = await Owner.TryInvoke(new ApiRequest5($"{Response!.TrimEnd('/')}/games", RequestMethod.Post, content, default(EnumFlags<ApiFlags>)),
                metadata, cancellationToken).ConfigureAwait(false);
            var answer = JsonSerializer.Deserialize(response.Body, JsonTypeRegistry.GetDefault().CatalogPageResult)!.GetResult(metadata).Data;
            var games = new Game[answer.Items.Length];
            for (var i = 0; i < games.Length; i++)
            {
                var item = answer.Items[i];
                games[i] = new Game(item.Id, item.Name, item.Image, item.LandingPage, item.Live, item.CreatedAt,
                    Array.ConvertAll(item.Genres, CatalogHelpers.CreateGenre), Array.ConvertAll(item.Platforms, CatalogHelpers.CreatePlatform));
            }

            return PooledReadOnlyList.Unpooled(games);
        }
    }
}
