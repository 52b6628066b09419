// The handler's own file names it ApiComponent2; the configuration and the API contexts name it
// ApiSyncComponent: one class under two names.
global using ApiComponent2 = ApiSyncComponent;

using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The page loaders of the NFT and token lists: each page is a GraphQL query to the network's list
/// endpoint under the indexer's address (NetworkIndexerSettings), with the list's variables; a
/// cursor-paged list keeps the cursor the answer gives for the next page. No file gives the queries'
/// text: each asks for the fields of the answer types it reads, aliased "result".
/// </summary>
internal sealed partial class ApiSyncComponent : IApiHandlerComponent<ApiOwner, AddressRequest3, ValueTask<ApiResult<SectionItem3>?>>,
    IApiHandlerComponent<ApiOwner, AddressApiRequest3, ValueTask<ApiResult2<SectionItem3, CollectionResponseOptions>?>>,
    IApiHandlerComponent<ApiOwner, WalletListRequest, ValueTask<ApiResult2<Project, AmountWrapper>?>>,
    IApiHandlerComponent<ApiOwner, ProjectRequest, ValueTask<ApiResult2<SectionItem3, CollectionResponseOptions>?>>
{
    private const string OwnerFields = "owner { id name avatar bio wallet { address } }";

    private const string TokenFields = "items { id coinId price balance displayName images flags type tokenIndex name tokenId meltFeeRatio contractAddress { id } " +
                                       "description transferMethod minBalance media { type url } project { id name icon description chain verifiedAt " + OwnerFields +
                                       " socials { name url icon } } }";

    private const string CoinsQuery = "query Coins($address: String!, $limit: Int!, $cursor: String, $page: Int, $query: String, $sorting: String) " +
                                      "{ result: coins(address: $address, limit: $limit, cursor: $cursor, page: $page, query: $query, sorting: $sorting) { coinId cursor " +
                                      TokenFields + " } }";

    private const string AssetsQuery = "query Assets($address: String, $addresses: [String!], $page: Int, $cursor: String, $limit: Int!, $query: String, $sorting: String) " +
                                       "{ result: assets(address: $address, addresses: $addresses, page: $page, cursor: $cursor, limit: $limit, query: $query, sorting: $sorting) " +
                                       "{ total coinId cursor " + TokenFields + " } }";

    private const string ListingFields = "{ cursor floorCoinId floorPriceValue items { id type name icon flags floorPriceValue floorPriceChange " + OwnerFields + " } } }";

    private const string ListingsQuery = "query Listings($address: String, $addresses: [String!], $cursor: String) " +
                                         "{ result: listings(address: $address, addresses: $addresses, cursor: $cursor) " + ListingFields;

    private const string ListingPageQuery = "query ListingPage($ids: [String!]!, $query: String, $version: Int!, $page: Int!) " +
                                            "{ result: listings(ids: $ids, query: $query, version: $version, page: $page) " + ListingFields;

    private const string CollectionFields = "{ id name " + OwnerFields + " assets { cursor total " + TokenFields + " } } }";

    private const string CollectionQuery = "query Collection($addresses: [String!], $cursor: String, $projectId: String!, $limit: Int!, $query: String, $sorting: String) " +
                                           "{ result: collection(addresses: $addresses, cursor: $cursor, projectId: $projectId, limit: $limit, query: $query, sorting: $sorting) " +
                                           CollectionFields;

    private const string CollectionPageQuery = "query CollectionPage($addresses: [String!], $projectId: String!, $limit: Int!, $page: Int, $query: String, $sorting: String) " +
                                               "{ result: collection(addresses: $addresses, projectId: $projectId, limit: $limit, page: $page, query: $query, sorting: $sorting) " +
                                               CollectionFields;

    // An address's tokens (AddressRequest3), by cursor or by page.
    private static async ValueTask<PooledReadOnlyList<SectionItem3>> QueryCoinName(SimplePagedQuery<string, SectionItem3> query, string cursor, AddressRequest3 request,
        ApiOwner owner, Network2 network, string token, string url, JsonTypeInfo<JsonContainer<AddressQuery>> typeInfo, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var listing = await QueryAsync(owner, token, url, CoinsQuery, new AddressQuery(request.Address.Value, query.PageSize, cursor, null), typeInfo,
            JsonTypeRegistry.GetDefault().CoinListingResponse, default, metadata, cancellationToken).ConfigureAwait(false);
        query.SetCursor(listing.Cursor);
        return await CreateAssetsAsync(listing.Items, network, false, metadata, cancellationToken).ConfigureAwait(false);
    }

    private static async ValueTask<PooledReadOnlyList<SectionItem3>> QueryCoinPage(SimplePagedQuery<int, SectionItem3> query, int page, AddressRequest3 request,
        ApiOwner owner, Network2 network, string token, string url, JsonTypeInfo<JsonContainer<AddressQuery>> typeInfo, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var listing = await QueryAsync(owner, token, url, CoinsQuery, new AddressQuery(request.Address.Value, query.PageSize, null!, page), typeInfo,
            JsonTypeRegistry.GetDefault().CoinListingResponse, default, metadata, cancellationToken).ConfigureAwait(false);
        return await CreateAssetsAsync(listing.Items, network, false, metadata, cancellationToken).ConfigureAwait(false);
    }

    // An address's NFTs (AddressApiRequest3), by cursor or by page.
    private static async ValueTask<PooledReadOnlyList<SectionItem3>> LookupAssets(PagedQuery<string, SectionItem3, CollectionResponseOptions> query, string cursor,
        AddressApiRequest3 request, ApiOwner owner, Network2 network, string token, string url, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var assets = await QueryAsync(owner, token, url, AssetsQuery, new PagedQuery([request.Address.Value], cursor, query.PageSize), JsonContexts.GetDefault().AssetsQueryContainer,
            JsonTypeRegistry.GetDefault().ItemPageResponse, default, metadata, cancellationToken).ConfigureAwait(false);
        query.SetCursor(assets.Cursor);
        return await CreateAssetsAsync(assets.Items, network, true, metadata, cancellationToken).ConfigureAwait(false);
    }

    private static async ValueTask<PooledReadOnlyList<SectionItem3>> LookupAssetsPage(PagedQuery<int, SectionItem3, CollectionResponseOptions> query, int page,
        AddressApiRequest3 request, ApiOwner owner, Network2 network, string token, string url, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var assets = await QueryAsync(owner, token, url, AssetsQuery, new PagedQuery(request.Address.Value, page, query.PageSize), JsonContexts.GetDefault().AssetsQueryContainer,
            JsonTypeRegistry.GetDefault().ItemPageResponse, default, metadata, cancellationToken).ConfigureAwait(false);
        return await CreateAssetsAsync(assets.Items, network, true, metadata, cancellationToken).ConfigureAwait(false);
    }

    // The collections of a set of wallets' NFTs (WalletListRequest), by cursor or by page; the filter goes on unread.
    private static async ValueTask<PooledReadOnlyList<Project>> QueryItemName(PagedQuery<string, Project, AmountWrapper> query, string cursor, WalletListRequest request,
        ApiOwner owner, Network2 network, string token, string url, RequestOptions filter, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var page = await QueryAsync(owner, token, url, ListingsQuery, new SearchRequest(GetAddresses(request.Wallets)!, cursor), JsonContexts.GetDefault().ListingSearchContainer,
            JsonTypeRegistry.GetDefault().CollectionPageResponse, default, metadata, cancellationToken).ConfigureAwait(false);
        query.SetCursor(page.Cursor);
        return await CreateProjectsAsync(page, network, metadata, cancellationToken).ConfigureAwait(false);
    }

    private static async ValueTask<PooledReadOnlyList<Project>> QueryItemPage(PagedQuery<int, Project, AmountWrapper> query, int page, WalletListRequest request,
        ApiOwner owner, Network2 network, string token, string url, RequestOptions filter, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var listings = await QueryAsync(owner, token, url, ListingPageQuery, new FilterQuery(GetAddresses(request.Wallets)!, null!, page),
            JsonContexts.GetDefault().ListingFilterContainer, JsonTypeRegistry.GetDefault().CollectionPageResponse, default, metadata, cancellationToken).ConfigureAwait(false);
        return await CreateProjectsAsync(listings, network, metadata, cancellationToken).ConfigureAwait(false);
    }

    // A project's collection with its NFTs (ProjectRequest), held by the request's addresses when it has some, by cursor or by page.
    private static async ValueTask<PooledReadOnlyList<SectionItem3>> QueryCollections(PagedQuery<string, SectionItem3, CollectionResponseOptions> query, string cursor,
        ProjectRequest request, ApiOwner owner, Network2 network, string token, string url, JsonTypeInfo<ApiResponse3<ApiResult4<CollectionSummary>>> typeInfo,
        EnumFlags<ApiFlags> flags, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var collection = await QueryAsync(owner, token, url, CollectionQuery,
            new ProjectQuery(GetAddresses(request.OptionalAddresses)!, cursor, request.GetProject().Id.Value, query.PageSize, null!),
            JsonContexts.GetDefault().ProjectQueryContainer, typeInfo, flags, metadata, cancellationToken).ConfigureAwait(false);
        query.SetCursor(collection.Assets.Cursor);
        return await CreateCollectionAssetsAsync(collection, network, metadata, cancellationToken).ConfigureAwait(false);
    }

    private static async ValueTask<PooledReadOnlyList<SectionItem3>> QueryCollectionsPage(PagedQuery<int, SectionItem3, CollectionResponseOptions> query, int page,
        ProjectRequest request, ApiOwner owner, Network2 network, string token, string url, JsonTypeInfo<ApiResponse3<ApiResult4<CollectionSummary>>> typeInfo,
        EnumFlags<ApiFlags> flags, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var collection = await QueryAsync(owner, token, url, CollectionPageQuery,
            new ListingQuery(GetAddresses(request.OptionalAddresses)!, request.GetProject().Id.Value, query.PageSize, page),
            JsonContexts.GetDefault().ListingQueryContainer, typeInfo, flags, metadata, cancellationToken).ConfigureAwait(false);
        return await CreateCollectionAssetsAsync(collection, network, metadata, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>The data of a list query's answer: the GraphQL API at the indexer's address and the list's endpoint; errors throw.</summary>
    private static ValueTask<TData> QueryAsync<TVariables, TData>(ApiOwner owner, string token, string url, string query, TVariables variables,
        JsonTypeInfo<JsonContainer<TVariables>> variablesType, JsonTypeInfo<ApiResponse3<ApiResult4<TData>>> responseType, EnumFlags<ApiFlags> flags,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        GraphQlCall.InvokeAsync(owner, $"{token.TrimEnd('/')}/{url}", query, variables, variablesType, responseType, flags,
            response => new ValueTask<TData>(response.GetResult(metadata).Data), metadata, cancellationToken);

    private static string[]? GetAddresses(PooledReadOnlyList<Address>? addresses)
    {
        if (addresses == null)
            return null;
        var result = new string[addresses.Value.Count];
        for (var i = 0; i < result.Length; i++)
            result[i] = addresses.Value[i].Value;
        return result;
    }

    private static ValueTask<Coin?> GetCoinAsync(string? coinId, Network2 network, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        coinId == null ? default : ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, new ItemKey(coinId, network), metadata, cancellationToken);

    /// <summary>The tokens of a page, in its order, each with its coin (the network's coin of its coin id).</summary>
    private static async ValueTask<PooledReadOnlyList<SectionItem3>> CreateAssetsAsync(ProjectToken[]? items, Network2 network, bool resolveStandard,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var assets = new SectionItem3[items?.Length ?? 0];
        for (var i = 0; i < assets.Length; i++)
        {
            var coin = await GetCoinAsync(items![i].CoinId, network, metadata, cancellationToken).ConfigureAwait(false);
            assets[i] = await CreateAssetAsync(items[i], network, coin!, resolveStandard, metadata, cancellationToken).ConfigureAwait(false);
        }

        return PooledReadOnlyList.Unpooled(assets);
    }

    /// <summary>A collection's tokens of the page, in its order, each with the collection as its project.</summary>
    private static async ValueTask<PooledReadOnlyList<SectionItem3>> CreateCollectionAssetsAsync(CollectionSummary collection, Network2 network,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var items = collection.Assets?.Items ?? [];
        var assets = new SectionItem3[items.Length];
        for (var i = 0; i < assets.Length; i++)
        {
            var coin = await GetCoinAsync(items[i].CoinId, network, metadata, cancellationToken).ConfigureAwait(false);
            assets[i] = await CreateAssetAsync(network, collection.Owner, items[i], coin!, collection.Id, collection.Name, items[i].Media, metadata, cancellationToken)
                .ConfigureAwait(false);
        }

        return PooledReadOnlyList.Unpooled(assets);
    }

    /// <summary>
    /// The collections of a page, in its order: each with its standards, its floor price in the
    /// page's floor coin (given in the coin's smallest units) and that price's change, and its owner.
    /// </summary>
    private static async ValueTask<PooledReadOnlyList<Project>> CreateProjectsAsync(CollectionPage page, Network2 network, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var items = page.Items ?? [];
        var floorCoin = await GetCoinAsync(page.FloorCoinId, network, metadata, cancellationToken).ConfigureAwait(false);
        var projects = new Project[items.Length];
        for (var i = 0; i < projects.Length; i++)
        {
            var item = items[i];
            var floorPrice = floorCoin == null || item.FloorPriceValue == null
                ? (Singulink.Numerics.BigDecimal?)null
                : ValueConverter.ToBigDecimal(item.FloorPriceValue, floorCoin.GetRank(), true, true, false);
            var owner = await GetProjectAsync(network, item.Owner, null, null, metadata, cancellationToken).ConfigureAwait(false);
            projects[i] = new AssetListItem(network, item.Id, item.Name, item.Icon, i, item.GetFlags(), floorCoin, floorPrice, item.FloorPriceChange, owner);
        }

        return PooledReadOnlyList.Unpooled(projects);
    }
}
