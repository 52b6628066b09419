using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The page loaders of TransactionApiHandler2: each asks the activity's GraphQL API
/// (&lt;base&gt;/graphql) for one page with its query and variables, keeps the page's cursor for the
/// next one and turns the page's transactions into activities. No file gives the queries: each
/// names its operation after its variables (GetTransactions, GetTransfers, GetTransactionHistory),
/// takes them as arguments of the same names and asks for every field the page's classes read.
/// </summary>
internal sealed partial class TransactionApiHandler2 :
    IApiHandlerComponent<ApiOwner, PooledAddressesRequest, ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>>>,
    IApiHandlerComponent<ApiOwner, AddressCoinPair, ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>>>,
    IApiHandlerComponent<ApiOwner, AddressListRequest5, ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>>>,
    IApiHandlerComponent<ApiOwner, ProviderRequest4, ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>>>,
    IApiHandlerComponent<ApiOwner, AddressListRequest2, ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>>>
{
    private const string AddressFields = "{ address label nsName networkId }";

    private const string PageFields = "{ cursor explorerUrl transactions { __typename isPending success explorerUrl hash createdAt confirmations blockNumber errors " +
                                      "relatedAddresses fee { amount decimals fuelTank { name amount } } action { text link } activities { type: __typename " +
                                      $"toAddress {AddressFields} fromAddress {AddressFields} amount coinId fromCoinId toCoinId rate spentAmount receivedAmount isIncoming " +
                                      $"isRateInverted name image price nominator {AddressFields} asset {{ name collectionId tokenId }} assetId }} }} }}";

    private const string TransactionsQuery =
        "query GetTransactions($address: String, $addresses: [String!], $cursor: String, $limit: Int!, $page: Int, $filter: AssetFilter) " +
        "{ result: GetTransactions(address: $address, addresses: $addresses, cursor: $cursor, limit: $limit, page: $page, filter: $filter) " + PageFields + " }";

    private const string TransfersQuery =
        "query GetTransfers($address: String, $addresses: [String!], $cursor: String, $limit: Int!, $filter: AssetFilter) " +
        "{ result: GetTransfers(address: $address, addresses: $addresses, cursor: $cursor, limit: $limit, filter: $filter) " + PageFields + " }";

    private const string HistoryQuery =
        "query GetTransactionHistory($addresses: [String!]!, $network: String!, $limit: Int!, $filter: FilterList, $cursor: String) " +
        "{ result: GetTransactionHistory(addresses: $addresses, network: $network, limit: $limit, filter: $filter, cursor: $cursor) " + PageFields + " }";

    /// <summary>A page of the addresses' activity after the cursor (networks paged by cursor or by their indexer).</summary>
    private static ValueTask<PooledReadOnlyList<SectionActivity>> LoadStringPage(PooledAddressesRequest request, Network2 network, string url,
        JsonTypeInfo<ApiResponse3<ApiResult4<TransactionPage>>> typeInfo, ApiOwner owner, PagedQuery<string, SectionActivity, CollectionResponseOptions> query,
        string cursor, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        LoadAddressesPageAsync(request, network, url, typeInfo, owner, query.PageSize, cursor, null, query, metadata, cancellationToken);

    /// <summary>The addresses' activity on the page of that number (networks paged by number).</summary>
    private static ValueTask<PooledReadOnlyList<SectionActivity>> LoadIntPage(PooledAddressesRequest request, Network2 network, string url,
        JsonTypeInfo<ApiResponse3<ApiResult4<TransactionPage>>> typeInfo, ApiOwner owner, PagedQuery<int, SectionActivity, CollectionResponseOptions> query,
        int pageNumber, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        LoadAddressesPageAsync(request, network, url, typeInfo, owner, query.PageSize, null, pageNumber, null, metadata, cancellationToken);

    private static async ValueTask<PooledReadOnlyList<SectionActivity>> LoadAddressesPageAsync(PooledAddressesRequest request, Network2 network, string url,
        JsonTypeInfo<ApiResponse3<ApiResult4<TransactionPage>>> typeInfo, ApiOwner owner, int limit, string? cursor, int? pageNumber,
        PagedQuery<string, SectionActivity, CollectionResponseOptions>? query, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var variables = new TransactionRequest2(null, GetAddresses(request.Addresses), cursor, limit, pageNumber);
        var page = await QueryPageAsync(owner, url, TransactionsQuery, variables, JsonContexts.GetDefault().TransactionRequestContainer, typeInfo, query, metadata,
            cancellationToken).ConfigureAwait(false);
        return await LoadTransfersAsync(network, page, metadata, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>A page of the transfers of the address's coin after the cursor.</summary>
    private static async ValueTask<PooledReadOnlyList<SectionActivity>> LoadCoinPage(AddressCoinPair request, Network2 network, string url, ApiOwner owner,
        PagedQuery<string, SectionActivity, CollectionResponseOptions> query, string cursor, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var coinKey = request.Coin.Id;
        var variables = new TransferRequest(request.Address.Value, coinKey.Id, cursor, query.PageSize);
        var page = await QueryPageAsync(owner, url, TransfersQuery, variables, JsonContexts.GetDefault().TransferRequestContainer, JsonContexts.GetDefault().TransactionPage,
            query, metadata, cancellationToken).ConfigureAwait(false);
        return await LoadTransfersAsync(network, page, coinKey, metadata, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>A page of the addresses' history of the asset (its token within its project), or of all their assets without one.</summary>
    private static ValueTask<PooledReadOnlyList<SectionActivity>> LoadSearchPage(AddressListRequest5 request, Network2 network, string url, ApiOwner owner,
        PagedQuery<string, SectionActivity, CollectionResponseOptions> query, string cursor, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var filter = request.Model == null ? null : new AssetFilter(null, null, request.Model.Id.Id, request.Model.GetItemId().Id);
        return LoadAssetPageAsync(request.Addresses, filter, network, url, owner, query, cursor, metadata, cancellationToken);
    }

    /// <summary>A page of the addresses' history of the project's assets.</summary>
    private static ValueTask<PooledReadOnlyList<SectionActivity>> LoadPage(ProviderRequest4 request, Network2 network, string url, ApiOwner owner,
        PagedQuery<string, SectionActivity, CollectionResponseOptions> query, string cursor, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var filter = request.Model == null ? null : new AssetFilter(null, null, null, request.Model.Id.Id);
        return LoadAssetPageAsync(request.Providers, filter, network, url, owner, query, cursor, metadata, cancellationToken);
    }

    /// <summary>A page of the addresses' staking transactions on the network, from the transactions API.</summary>
    private static async ValueTask<PooledReadOnlyList<SectionActivity>> LoadTransactionSearchPage(AddressListRequest2 request, Network2 network, string url,
        ApiOwner owner, PagedQuery<string, SectionActivity, CollectionResponseOptions> query, string cursor, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var variables = new TransactionQuery(request.GetAddresses(), network.Id, query.PageSize, null, cursor);
        var page = await QueryPageAsync(owner, url, HistoryQuery, variables, JsonContexts.GetDefault().TransactionQueryContainer, JsonContexts.GetDefault().TransactionPage,
            query, metadata, cancellationToken).ConfigureAwait(false);
        return await LoadTransactionsAsync(network, page, metadata, cancellationToken).ConfigureAwait(false);
    }

    private static async ValueTask<PooledReadOnlyList<SectionActivity>> LoadAssetPageAsync(PooledReadOnlyList<Address> addresses, AssetFilter? filter, Network2 network,
        string url, ApiOwner owner, PagedQuery<string, SectionActivity, CollectionResponseOptions> query, string cursor, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var variables = new TransactionRequest2(null, GetAddresses(addresses), cursor, query.PageSize, null, filter);
        var page = await QueryPageAsync(owner, url, TransactionsQuery, variables, JsonContexts.GetDefault().TransactionRequestContainer,
            JsonContexts.GetDefault().TransactionPage, query, metadata, cancellationToken).ConfigureAwait(false);
        return await LoadAssetTransactionsAsync(network, page, metadata, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Asks the GraphQL API at url for a page; a cursor-paged query keeps the page's cursor, which
    /// gives the next page and ends the paging when there is none.
    /// </summary>
    private static ValueTask<TransactionPage> QueryPageAsync<TVariables>(ApiOwner owner, string url, string text, TVariables variables,
        JsonTypeInfo<JsonContainer<TVariables>> variablesType, JsonTypeInfo<ApiResponse3<ApiResult4<TransactionPage>>> pageType,
        PagedQuery<string, SectionActivity, CollectionResponseOptions>? query, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        GraphQlCall.InvokeAsync(owner, $"{url.TrimEnd('/')}/graphql", text, variables, variablesType, pageType, ApiFlags.Post | ApiFlags.Graphql, response =>
        {
            var page = response.GetResult(metadata).Data;
            query?.SetCursor(page.Cursor);
            return new ValueTask<TransactionPage>(page);
        }, metadata, cancellationToken);

    private static string[] GetAddresses(PooledReadOnlyList<Address> addresses) => DordelixExtensions.ToArray<Address, string>(addresses, address => address.Value);
}
