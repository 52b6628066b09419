/*
 * Handles a named catalog request by first resolving a base URL for the owner. If one is found, it
 * returns a paged query of Game items starting at page 1, whose pages come from
 * PageLoader.LoadPageAsync. The nested classes are immutable shapes bound from JSON for the
 * catalog's paged response, games, genres, platforms and filter request. CatalogHelpers maps
 * genres and platforms to DTOs and supplies the page-advance and continuation callbacks.
 * PageLoader carries the request, handler, owner and resolved URL into the page callback.
 */
using System.Text.Json.Serialization;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class CatalogApiHandler : IApiHandlerComponent<ApiOwner>
{
    /// <summary>
    /// Page size handed to every paged query this handler creates; it defaults to 10.
    /// </summary>
    private readonly int _pageSize;

    public sealed class CatalogGame
    {
        /// <summary>
        /// System.Text.Json deserializes through this constructor, matching its parameters to JSON
        /// properties by name.
        /// </summary>
        [JsonConstructor]
        public CatalogGame(string id, string name, string image, string landingPage, bool live, DateTime createdAt,
            Genre[] genres, Platform[] platforms)
        {
            Id = id;
            Name = name;
            Image = image;
            LandingPage = landingPage;
            Live = live;
            CreatedAt = createdAt;
            Genres = genres;
            Platforms = platforms;
        }

        public string Id { get; }

        public string Name { get; }

        public string Image { get; }

        public string LandingPage { get; }

        public bool Live { get; }

        public DateTime CreatedAt { get; }

        public Genre[] Genres { get; }

        public Platform[] Platforms { get; }
    }

    public sealed class PagedResponse
    {
        [JsonConstructor]
        public PagedResponse(SortOption[] sortings, bool hasMorePages, int lastPage, int perPage, int total,
            int currentPage, CatalogGame[] items)
        {
            Sortings = sortings;
            HasMorePages = hasMorePages;
            LastPage = lastPage;
            PerPage = perPage;
            Total = total;
            CurrentPage = currentPage;
            Items = items;
        }

        public bool HasMorePages { get; }

        public int LastPage { get; }

        public int PerPage { get; }

        public int Total { get; }

        public int CurrentPage { get; }

        public SortOption[] Sortings { get; }

        public CatalogGame[] Items { get; }
    }

    public sealed class GameFilter
    {
        [JsonConstructor]
        public GameFilter(string sort, string name, int page, int limit)
        {
            Sort = sort;
            Name = name;
            Page = page;
            Limit = limit;
        }

        public string Sort { get; }

        public string Name { get; }

        public int Page { get; }

        public int Limit { get; }
    }

    public sealed class Genre
    {
        [JsonConstructor]
        public Genre(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }

        public string Name { get; }
    }

    /// <summary>
    /// Wraps a GameFilter (sort key, name, page and limit) as the single Filter property.
    /// </summary>
    public sealed class FilterRequest
    {
        [JsonConstructor]
        public FilterRequest(GameFilter filter)
        {
            Filter = filter;
        }

        public GameFilter Filter { get; }
    }

    public sealed class Platform
    {
        [JsonConstructor]
        public Platform(string id, string name, int? sortOrder)
        {
            Id = id;
            Name = name;
            SortOrder = sortOrder;
        }

        public string Id { get; }

        public string Name { get; }

        /// <summary>
        /// A platform without a sort order keeps null here, and CreatePlatform carries it into
        /// PlatformDto.
        /// </summary>
        public int? SortOrder { get; }
    }


    public CatalogApiHandler(int pageSize = 10)
    {
        _pageSize = pageSize;    
    }
    

    public async ValueTask<ApiResult2<Game, CollectionResponseOptions>> TryInvoke(
        NamedApiRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        PageLoader loader = new PageLoader
        {
            Request = request,
            Handler = this,
            Owner = owner
        };

        // The resolved base URL is stored on the loader, so loader.LoadPageAsync can reach it
        // later.
        loader.Response = await ApiClient.GetBaseUrlAsync(loader.Owner, ApiStatus.bjuk, null, metadata, cancellationToken).ConfigureAwait(false);

        // When no base URL resolves, no query is built and null is returned, with the nullable
        // warning suppressed.
        if (loader.Response == null)
            return null!;

        // Paging starts at index 1. NextPageIndex moves 1 to 2 to 3, and HasNoFailure is supplied
        // as a predicate that holds while the query reports no last error.
        return new PagedQuery<int, Game, CollectionResponseOptions>(1, loader.LoadPageAsync, CatalogHelpers.NextPageIndex,
            _pageSize, true, CatalogHelpers.HasNoFailure, default);
    }

    private static class CatalogHelpers
    {
        internal static GenreDto CreateGenre(Genre genre) => new GenreDto(genre.Id, genre.Name);

        internal static PlatformDto CreatePlatform(Platform platform) => new PlatformDto(platform.Id, platform.Name, platform.SortOrder);

        /// <summary>
        /// The loaded items are ignored, so even an empty page advances the index by one: page 3
        /// leads to 4.
        /// </summary>
        internal static int NextPageIndex(PagedQuery<int, Game, CollectionResponseOptions> query, int page, PooledReadOnlyList<Game> items) => page + 1;

        /// <summary>
        /// True only while GetLastError returns null, so any recorded error makes it false.
        /// </summary>
        internal static bool HasNoFailure(PagedQuery<int, Game, CollectionResponseOptions> query, PooledReadOnlyList<Game> items) => query.GetLastError() == null;
    }

    private sealed partial class PageLoader
    {
        /// <summary>
        /// These fields start as null! and are all assigned by the object initializer in TryInvoke
        /// before the loader is used.
        /// </summary>
        public NamedApiRequest Request = null!;
        public CatalogApiHandler Handler = null!;
        public string? Response;
        public ApiOwner Owner = null!;
    }
}
