using System.Net;
using System.Text.Json;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The games catalog, searched page by page on the API service with CatalogApiHandler; the games API
/// is a listener on this machine.
/// </summary>
public sealed class GamesTests
{
    [Fact]
    public async Task GamesCatalogIsSearchedPageByPage()
    {
        // A games API on this machine; the API service's setting gives its base address.
        using var listener = new HttpListener();
        var prefix = $"http://127.0.0.1:{Random.Shared.Next(20000, 60000)}/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        var asked = new List<string>();
        var server = Task.Run(async () =>
        {
            for (var page = 1; page <= 2; page++)
            {
                var context = await listener.GetContextAsync();
                using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
                var filter = body.RootElement.GetProperty("params").GetProperty("filter");
                asked.Add($"{context.Request.Url!.AbsolutePath} {filter.GetProperty("name").GetString()} {filter.GetProperty("page").GetInt32()} {filter.GetProperty("limit").GetInt32()}");
                object Game(string id) => new { id, name = "Race " + id, image = "", landingPage = "", live = true, createdAt = "2026-01-01T00:00:00Z",
                    genres = new[] { new { id = "g1", name = "Racing" } }, platforms = new[] { new { id = "p1", name = "Android", sortOrder = (int?)1 } } };
                var items = page == 1 ? new[] { Game("1"), Game("2") } : new[] { Game("3") };
                var answer = new { result = new { data = new { sortings = Array.Empty<object>(), hasMorePages = page == 1, lastPage = 2, perPage = 2, total = 3, currentPage = page, items } } };
                await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(answer));
                context.Response.Close();
            }
        });
        var service = new ApiServiceOwner();
        Assert.True(service.Components.TryAdd(new BaseUrlApiHandler(prefix, 0, ApiStatus.bjuk)));
        Assert.True(service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000)));
        Assert.True(service.Components.TryAdd(new CatalogApiHandler(2)));

        var games = await service.TryInvoke<BalanceService, NamedApiRequest, ValueTask<ApiResult2<Game, CollectionResponseOptions>>>(new NamedApiRequest(new RequestOptions(), "race"));
        var first = await games.LoadNextPageAsync(null, default);
        var second = await games.LoadNextPageAsync(null, default);
        await server;

        Assert.Equal(new[] { "/games race 1 2", "/games race 2 2" }, asked);
        Assert.Equal("1 2", string.Join(" ", first.Select(g => g.Id)));
        Assert.Equal("Race 3 Racing Android", $"{second[0].Name} {second[0].Genres[0].Name} {second[0].Platforms[0].Name}");
    }
}
