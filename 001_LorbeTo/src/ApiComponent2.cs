/*
 * Turns NFT-related requests into lazily paged queries, and turns the remote API's JSON payloads
 * into the app's asset and project models. Each TryInvoke checks that the request's network has
 * the Nft feature and fetches an API token through ApiClient.GetTokenAsync. It then picks an
 * endpoint URL from the network's API info and returns a query that walks results by an opaque
 * string cursor or by page numbers from 1, with _defaultLimit as the page size. The private
 * helpers build results from deserialised ProjectToken and NftItem records, resolving owners,
 * addresses and coins through ApiRequestChecks. Which of TokenAsset, ContractRequest, AssetSale or
 * TransactionData comes out depends on which network checks pass.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed partial class ApiSyncComponent : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>
{
    /// <summary>
    /// Page size handed to every paged query this component builds; it is set once in the
    /// constructor and never changes afterwards.
    /// </summary>
    private readonly int _defaultLimit;

    /// <summary>
    /// With no argument, each query asks for 10 items per page. The value is passed on unchanged,
    /// so zero or negative limits are not rejected here.
    /// </summary>
    public ApiSyncComponent(int defaultLimit = 10) => _defaultLimit = defaultLimit;

    /// <summary>
    /// Returns null, so no query is built, when the network lacks the Nft feature or no token comes
    /// back. Otherwise nothing is fetched yet: the returned query calls the page loader later, once
    /// per page.
    /// </summary>
    public async ValueTask<ApiResult<SectionItem3>?> TryInvoke(AddressRequest3 request, ApiOwner context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!request.Network.Features.HasFlag(NetworkFeatures.Nft))
            return null;

        var network = request.Network;
        // The token is fetched once here and captured by the page lambdas, so every page call of
        // this query reuses the same token.
        var token = await ApiClient.GetTokenAsync(context, network.GetApiInfo().TokenKey, null, metadata, cancellationToken).ConfigureAwait(false);
        if (token == null)
            return null;

        // Flagged requests read from FlaggedCoinsUrl and all others from CoinsUrl; the URL is
        // captured, so it stays fixed for every page.
        var url = request.IsFlagged() ? request.Network.GetApiInfo().FlaggedCoinsUrl : request.Network.GetApiInfo().CoinsUrl;
        var typeInfo = JsonContexts.GetDefault().Coins;
        // On cursor networks the query starts with a null cursor and takes each next key from the
        // cursor the last response left on the query. It continues only while that cursor is
        // non-null, so a response without a cursor ends the paging.
        if (ApiRequestChecks.UsesCursor(network))
        {
            return new SimplePagedQuery<string, SectionItem3>(null, (query, cursor, m, ct) => QueryCoinName(query, cursor, request, context, network, token, url, typeInfo, m, ct),
                (query, _, _) => (string)query.GetCursor(), _defaultLimit, true, (query, _) => query.GetCursor() != null, default);
        }

        // On page-numbered networks the query starts at 1 and the next-key lambda adds one, giving
        // pages 1, 2, 3 and so on. Null takes the place of the continue-while predicate that the
        // cursor branch passes.
        return new SimplePagedQuery<int, SectionItem3>(1, (query, page, m, ct) => QueryCoinPage(query, page, request, context, network, token, url, typeInfo, m, ct),
            (_, page, _) => page + 1, _defaultLimit, true, null, default);
    }

    /// <summary>
    /// Follows the same flow as the coin overload, but for assets, and the result carries
    /// CollectionResponseOptions beside the items.
    /// </summary>
    public async ValueTask<ApiResult2<SectionItem3, CollectionResponseOptions>?> TryInvoke(AddressApiRequest3 request, ApiOwner context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!request.Network.Features.HasFlag(NetworkFeatures.Nft))
            return null;

        var network = request.Network;
        var token = await ApiClient.GetTokenAsync(context, network.GetApiInfo().TokenKey, null, metadata, cancellationToken).ConfigureAwait(false);
        if (token == null)
            return null;

        // Forced requests use ForcedAssetsUrl and all others AssetsUrl.
        var url = request.IsForced() ? request.Network.GetApiInfo().ForcedAssetsUrl : request.Network.GetApiInfo().AssetsUrl;
        if (ApiRequestChecks.UsesCursor(network))
        {
            return new PagedQuery<string, SectionItem3, CollectionResponseOptions>(null, (query, cursor, m, ct) => LookupAssets(query, cursor, request, context, network, token, url, m, ct),
                (query, _, _) => (string)query.GetCursor(), _defaultLimit, true, (query, _) => query.GetCursor() != null, default);
        }

        return new PagedQuery<int, SectionItem3, CollectionResponseOptions>(1, (query, page, m, ct) => LookupAssetsPage(query, page, request, context, network, token, url, m, ct),
            (_, page, _) => page + 1, _defaultLimit, true, null, default);
    }

    public async ValueTask<ApiResult2<Project, AmountWrapper>?> TryInvoke(WalletListRequest request, ApiOwner context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // An empty wallet list returns null before any feature check or token fetch takes place.
        if (request.Wallets.Count == 0)
            return null;
        // The PrimaryNetwork alone decides the feature check, the token and the URL for all of the
        // request's wallets.
        var network = request.PrimaryNetwork;
        if (!network.Features.HasFlag(NetworkFeatures.Nft))
            return null;

        var token = await ApiClient.GetTokenAsync(context, network.GetApiInfo().TokenKey, null, metadata, cancellationToken).ConfigureAwait(false);
        if (token == null)
            return null;

        var url = network.GetApiInfo().ListingsUrl;
        // The filter is read once and captured, so every page of the listing is fetched with the
        // same filter.
        var filter = request.GetFilter();
        if (ApiRequestChecks.UsesCursor(network))
        {
            // Unlike the other cursor queries, this one continues only while a cursor remains and
            // the last page had at least one item. A page with zero items therefore ends the
            // listing even if the response still carries a cursor.
            return new PagedQuery<string, Project, AmountWrapper>(null, (query, cursor, m, ct) => QueryItemName(query, cursor, request, context, network, token, url, filter, m, ct),
                (query, _, _) => (string)query.GetCursor(), _defaultLimit, true, (query, items) => query.GetCursor() != null && items.Count > 0, default);
        }

        return new PagedQuery<int, Project, AmountWrapper>(1, (query, page, m, ct) => QueryItemPage(query, page, request, context, network, token, url, filter, m, ct),
            (_, page, _) => page + 1, _defaultLimit, true, null, default);
    }

    public async ValueTask<ApiResult2<SectionItem3, CollectionResponseOptions>?> TryInvoke(ProjectRequest request, ApiOwner context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var network = request.Network;
        if (!network.Features.HasFlag(NetworkFeatures.Nft))
            return null;

        var token = await ApiClient.GetTokenAsync(context, network.GetApiInfo().TokenKey, null, metadata, cancellationToken).ConfigureAwait(false);
        if (token == null)
            return null;

        var url = network.GetApiInfo().CollectionsUrl;
        var typeInfo = JsonTypeRegistry.GetDefault().Collections;
        var flags = ApiFlags.Collection;
        // The collection path chooses cursor paging with IsSupportedNetwork rather than
        // UsesCursor. The cursor and page branches here therefore follow a different network test
        // than the three overloads above.
        if (ApiRequestChecks.IsSupportedNetwork(network))
        {
            return new PagedQuery<string, SectionItem3, CollectionResponseOptions>(null, (query, cursor, m, ct) => QueryCollections(query, cursor, request, context, network, token, url, typeInfo, flags, m, ct),
                (query, _, _) => (string)query.GetCursor(), _defaultLimit, true, (query, _) => query.GetCursor() != null, default);
        }

        return new PagedQuery<int, SectionItem3, CollectionResponseOptions>(1, (query, page, m, ct) => QueryCollectionsPage(query, page, request, context, network, token, url, typeInfo, flags, m, ct),
            (_, page, _) => page + 1, _defaultLimit, true, null, default);
    }

    /// <summary>
    /// Builds a plain TokenAsset from a ProjectToken; the project model is built from the owner alone,
    /// with no description or socials.
    /// </summary>
    private static async ValueTask<SectionItem3> CreateAssetAsync(Network2 network, ProjectOwner? owner, ProjectToken item, Coin coin, string projectId, string projectName, MediaInfo? media,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Only the owner is passed, with null description and socials; a null owner yields a null
        // project without any address lookup.
        var project = await GetProjectAsync(network, owner, null, null, metadata, cancellationToken).ConfigureAwait(false);
        // On cursor networks the price is dropped and the asset gets null; elsewhere item.Price is
        // kept as given.
        var price = ApiRequestChecks.UsesCursor(network) ? null : item.Price;
        return new TokenAsset(network, projectId, projectName, item.Id, item.TokenId, (ItemOrIReadOnlyList<string>)item.Images, item.DisplayName, item.Balance, coin, price, item.GetFlags(),
            GetSection(media), null, null, null, project, null);
    }

    /// <summary>
    /// Builds the project from item.Project, including description and socials, then leaves the
    /// choice of result type to ProjectToken.CreateTokenResult. Passing resolveStandard false makes
    /// that a plain TokenAsset.
    /// </summary>
    private static async ValueTask<SectionItem3> CreateAssetAsync(ProjectToken item, Network2 network, Coin coin, bool resolveStandard, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var project = await GetProjectAsync(item.Project, network, metadata, cancellationToken).ConfigureAwait(false);
        return item.CreateTokenResult(network, item.GetFlags(), coin, project, resolveStandard);
    }

    /// <summary>
    /// With no project data this returns a completed ValueTask holding null, with no await;
    /// otherwise it forwards the owner, description and socials.
    /// </summary>
    private static ValueTask<ProjectModel?> GetProjectAsync(ProjectData? project, Network2 network, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (project != null)
            return GetProjectAsync(network, project.Owner, project.Description, project.Socials, metadata, cancellationToken);
        return default;
    }

    private static async ValueTask<ProjectModel?> GetProjectAsync(Network2 network, ProjectOwner? owner, string? description, SocialItem[]? socials, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // A missing owner means no project at all, even when description or socials are present.
        if (owner == null)
            return null;

        // The owner's address string is resolved to an Address before the model is built; this is
        // an awaited lookup for every project built.
        var address = await ApiRequestChecks.GetAddressAsync(IDordelixService<ApiContext>.Instance, network, owner.Address.Value, metadata, cancellationToken).ConfigureAwait(false);
        // Each social becomes a ConditionDescriptor of type, URL and name; null socials stay null
        // rather than becoming an empty array.
        var conditions = socials == null ? null : DordelixExtensions.ToArray(socials, social => new ConditionDescriptor(social.Type, social.Url, social.Name));
        // A missing Bio is stored as an empty string, while a missing description stays null.
        return new ProjectModel(owner.Id, description, owner.Name, address, owner.Avatar, owner.Bio ?? string.Empty, conditions);
    }

    /// <summary>
    /// Maps the transfer method by exact, case-sensitive match: "transferFrom" gives TransferFrom
    /// and "transfer" gives Transfer. Anything else gives Other, including null and "TransferFrom".
    /// Both callers use it only when the type is "ERC-721".
    /// </summary>
    private static EnumFlags<AssetFlags> GetTransferFlags(string? transferMethod)
    {
        AssetFlags flag;
        switch (transferMethod)
        {
            case "transferFrom":
                flag = AssetFlags.TransferFrom;
                break;
            case "transfer":
                flag = AssetFlags.Transfer;
                break;
            default:
                flag = AssetFlags.Other;
                break;
        }

        return flag;
    }

    private static SectionSource GetSection(MediaInfo? media)
    {
        // Any missing part yields null through default!, so callers get either a complete
        // SectionSource or none.
        if (media == null || media.Type == null || media.Url == null)
            return default!;
        return new SectionSource(media.Type, media.Url);
    }

    private static async ValueTask<TokenAsset> CreateNftAsync(NftItem item, Network2 network, EnumFlags<AssetFlags> flags, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // On supported networks, the type string alone picks between ContractRequest and
        // AssetSale, and no project is resolved on this path.
        if (ApiRequestChecks.IsSupportedNetwork(network))
        {
            var contractAddress = item.ContractAddress?.Value;
            // An "ERC-721" item becomes a ContractRequest with a null coin, so no coin lookup is
            // made for it.
            if (item.Type == "ERC-721")
            {
                return new ContractRequest(contractAddress, network, item.ProjectId, item.ProjectName, item.Id, item.TokenId, (ItemOrIReadOnlyList<string>)item.Images, item.Name, item.Balance, null,
                    item.Price, flags, null, null, null);
            }

            // Only the non-"ERC-721" path resolves the sale coin from CoinId; the melt fee ratio
            // is converted to a percent for the AssetSale.
            var saleCoin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, new ItemKey(item.CoinId, network), metadata, cancellationToken).ConfigureAwait(false);
            return new AssetSale(contractAddress, ValueConverter.ToPercent(item.MeltFeeRatio), network, item.ProjectId, item.ProjectName, item.Id, item.TokenId, (ItemOrIReadOnlyList<string>)item.Images,
                item.Name, item.Balance, saleCoin, item.Price, flags, null, null, null);
        }

        // Project and coin are resolved before the cursor check because both result types below
        // need them.
        var project = await GetProjectAsync(item.Project, network, metadata, cancellationToken).ConfigureAwait(false);
        var coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, new ItemKey(item.CoinId, network), metadata, cancellationToken).ConfigureAwait(false);
        if (!ApiRequestChecks.UsesCursor(network))
        {
            // This TokenAsset gets no media section, unlike the ones built from a ProjectToken.
            return new TokenAsset(network, item.ProjectId, item.ProjectName, item.Id, item.TokenId, (ItemOrIReadOnlyList<string>)item.Images, item.Name, item.Balance, coin, item.Price, flags,
                default!, null, null, null, project, null);
        }

        // Owners and listings are looked up only for the TransactionData path; a null Ownerships
        // gives two empty lists.
        var (links, claims) = await GetOwnershipsAsync(item, network, metadata, cancellationToken).ConfigureAwait(false);
        // Infusion is converted at the coin's rank, and Supply is parsed with rank 0. VerifiedAt
        // is null when the item has no project.
        return new TransactionData(network, item.ProjectId, item.ProjectName, item.Id, item.TokenId, (ItemOrIReadOnlyList<string>)item.Images, item.Name, item.Balance, item.MinBalance, coin,
            ValueConverter.ConvertPrice(item.Infusion, coin.GetRank(), true, true, true), flags, item.TokenPropertiesCount, project,
            (ItemOrIReadOnlyList<ClaimLink>)links, (ItemOrIReadOnlyList<ClaimAsset>)claims, null, null, null, 0, item.Project?.VerifiedAt, item.OwnersTotal,
            ValueConverter.ParseBigDecimal(item.Supply, 0, true, true, true));
    }

    /// <summary>
    /// Works in three passes over Ownerships. First, each distinct owner address is resolved once:
    /// owners A, A, B cost two GetAddressAsync calls. Second, every non-null listing's currency is
    /// looked up and stored by currency, a repeated currency overwriting its entry. Third, links
    /// and claims are built from those two maps, so that pass makes no lookups.
    /// </summary>
    private static async ValueTask<(ItemOrList<ClaimLink>, ItemOrList<ClaimAsset>)> GetOwnershipsAsync(NftItem item, Network2 network, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        if (item.Ownerships == null)
            return default;

        var addresses = new DictionarySlim<string, Address>();
        foreach (var ownership in item.Ownerships)
        {
            // Addresses already resolved are skipped, so the lookup runs at most once per address
            // string.
            if (addresses.TryGetValue(ownership.Address.Value, out _))
                continue;
            var address = await ApiRequestChecks.GetAddressAsync(IDordelixService<ApiContext>.Instance, network, ownership.Address.Value, metadata, cancellationToken).ConfigureAwait(false);
            addresses.GetOrAddValueRef(ownership.Address.Value) = address;
        }

        // The coin map is pooled, and the finally block disposes it even when a lookup throws or
        // is cancelled.
        var coins = new PooledDictionarySlim<string, ApiItemKey>();
        try
        {
            foreach (var ownership in item.Ownerships)
            {
                // Ownerships with null listings add nothing to the coin map, and below they add no
                // claims either.
                if (ownership.OwnershipAsset.Listings == null)
                    continue;
                foreach (var listing in ownership.OwnershipAsset.Listings)
                {
                    if (listing == null)
                        continue;
                    var coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, new ItemKey(listing.Currency, network), metadata, cancellationToken).ConfigureAwait(false);
                    coins.GetOrAddValueRef(listing.Currency) = coin;
                }
            }

            // One link is made per ownership entry, even when two entries share an address. The
            // address comes from the first pass, so it is already in the map.
            var links = default(ItemOrList<ClaimLink>);
            foreach (var ownership in item.Ownerships)
                links.Add(new ClaimLink(addresses.GetOrAddValueRef(ownership.Address.Value), ownership.OwnershipAsset.Balance));

            // Example: owner A lists [USD, null] and owner B has no listings. That gives two links
            // and at most one claim, because the null listing and B are skipped.
            var claims = default(ItemOrList<ClaimAsset>);
            foreach (var ownership in item.Ownerships)
            {
                if (ownership.OwnershipAsset.Listings == null)
                    continue;
                foreach (var listing in ownership.OwnershipAsset.Listings)
                {
                    if (listing == null)
                        continue;
                    // GetCoinAsync may give no coin; a listing whose currency did not resolve is
                    // left out of the claims rather than failing the whole item.
                    var coin = coins.GetOrAddValueRef(listing.Currency);
                    if (coin != null)
                    {
                        // The listing's price text is parsed at the resolved coin's rank, and the
                        // coin is stored with the claim.
                        claims.Add(new ClaimAsset(addresses.GetOrAddValueRef(ownership.Address.Value), listing.Amount, listing.SaleIndex, listing.ListedAt,
                            ValueConverter.ParseBigDecimal(listing.Price, coin.GetRank(), true, true, true), coin));
                    }
                }
            }

            // Both lists are returned before the finally block runs, so the pooled map is disposed
            // only after they are complete.
            return (links, claims);
        }
        finally
        {
            coins.Dispose();
        }
    }

    /// <summary>
    /// JSON shape of one trait; NftItem maps each one to an NftTrait carrying the same four values.
    /// </summary>
    public sealed class NftAttribute
    {
        [JsonConstructor]
        public NftAttribute(string name, string value, float? rarity, string tooltip)
        {
            Name = name;
            Value = value;
            Rarity = rarity;
            Tooltip = tooltip;
        }

        public string Name { get; }

        public string Value { get; }

        public float? Rarity { get; }

        public string Tooltip { get; }
    }

    /// <summary>
    /// JSON shape of a collection entry that carries its own page of assets and its owner.
    /// </summary>
    public sealed class Collectible
    {
        [JsonConstructor]
        public Collectible(string id, string type, string name, string icon, string[] flags, ItemPage assets, string floorPriceValue, float? floorPriceChange, ProjectOwner owner)
        {
            // Id, type, name and icon must be non-empty; the other values are stored as given,
            // including nulls.
            Should.NotBeNullOrEmpty(id, nameof(id));
            Should.NotBeNullOrEmpty(type, nameof(type));
            Should.NotBeNullOrEmpty(name, nameof(name));
            Should.NotBeNullOrEmpty(icon, nameof(icon));
            Id = id;
            Type = type;
            Name = name;
            Icon = icon;
            Flags = flags;
            Assets = assets;
            FloorPriceValue = floorPriceValue;
            FloorPriceChange = floorPriceChange;
            Owner = owner;
        }

        public string Id { get; }

        public string Type { get; }

        public string Name { get; }

        public string Icon { get; }

        public string[] Flags { get; }

        public ItemPage Assets { get; }

        public string FloorPriceValue { get; }

        public float? FloorPriceChange { get; }

        public ProjectOwner Owner { get; }

        /// <summary>
        /// Flags is iterated with no null check, so it must be non-null here, and names
        /// TryGetByName does not recognise are skipped. The type string then adds Erc721 or
        /// Erc1155. For example, unknown flags with type "ERC-1155" give just Erc1155.
        /// </summary>
        public EnumFlags<ProjectFlags> GetFlags()
        {
            var result = default(EnumFlags<ProjectFlags>);
            foreach (var flag in Flags)
                if (ProjectFlags.TryGetByName(flag, out var f, true))
                    result |= f;
            if (Type == "ERC-721")
                result |= ProjectFlags.Erc721;
            else if (Type == "ERC-1155")
                result |= ProjectFlags.Erc1155;
            return result;
        }
    }

    /// <summary>
    /// JSON shape of a collection's detail record.
    /// </summary>
    public sealed class Collection
    {
        [JsonConstructor]
        public Collection(string id, string name, string image, string description, LinkInfo linkInfo, Notice shareInfo, string[] flags, AssetInfo assetInfo, ProjectOwner owner, SocialItem[] socials,
            string backImage, string floorPriceValue, string explorerUrl, DateTime? verifiedAt = null)
        {
            // Only name and image are checked; the id may be null or empty.
            Should.NotBeNullOrEmpty(name, nameof(name));
            Should.NotBeNullOrEmpty(image, nameof(image));
            Id = id;
            Name = name;
            Image = image;
            Description = description;
            Flags = flags;
            LinkInfo = linkInfo;
            ShareInfo = shareInfo;
            AssetInfo = assetInfo;
            Owner = owner;
            Socials = socials;
            BackImage = backImage;
            FloorPriceValue = floorPriceValue;
            ExplorerUrl = explorerUrl;
            VerifiedAt = verifiedAt;
        }

        public string Id { get; }

        public string Name { get; }

        public string Image { get; }

        public string BackImage { get; }

        public string FloorPriceValue { get; }

        public string Description { get; }

        public LinkInfo LinkInfo { get; }

        public string ExplorerUrl { get; }

        public Notice ShareInfo { get; }

        public string[] Flags { get; }

        public AssetInfo AssetInfo { get; }

        public ProjectOwner Owner { get; }

        public SocialItem[] Socials { get; }

        public DateTime? VerifiedAt { get; }

        /// <summary>
        /// Returns 0 when the payload gave no total; AssetInfo itself is dereferenced, so it must
        /// be non-null.
        /// </summary>
        public int GetTotal() => AssetInfo.Total.GetValueOrDefault();

        /// <summary>
        /// Gives an empty string rather than null when the link or its URL is missing.
        /// </summary>
        public string ProjectUrl => LinkInfo?.Url ?? string.Empty;

        /// <summary>
        /// Unlike Collectible.GetFlags, a null Flags array gives empty flags here, and no flag is
        /// added from a token type.
        /// </summary>
        public EnumFlags<ProjectFlags> GetFlags()
        {
            if (Flags == null)
                return default;
            var result = default(EnumFlags<ProjectFlags>);
            foreach (var flag in Flags)
                if (ProjectFlags.TryGetByName(flag, out var f, true))
                    result |= f;
            return result;
        }
    }

    public sealed class LinkInfo
    {
        [JsonConstructor]
        public LinkInfo(string url) => Url = url;

        public string Url { get; }
    }

    public sealed class MediaInfo
    {
        [JsonConstructor]
        public MediaInfo(string type, string url)
        {
            Type = type;
            Url = url;
        }

        public string Type { get; }

        public string Url { get; }
    }

    /// <summary>
    /// Holds one owner's balance and listings. Listings may be null or hold null entries, and
    /// GetOwnershipsAsync skips both.
    /// </summary>
    public sealed class OwnershipAsset
    {
        [JsonConstructor]
        public OwnershipAsset(BigDecimal balance, ListingInfo[] listings)
        {
            Balance = balance;
            Listings = listings;
        }

        public BigDecimal Balance { get; }

        public ListingInfo[] Listings { get; }
    }

    /// <summary>
    /// Total stays null when the payload omits it; Collection.GetTotal turns that into 0.
    /// </summary>
    public sealed class AssetInfo
    {
        [JsonConstructor]
        public AssetInfo(int? total) => Total = total;

        public int? Total { get; }
    }

    /// <summary>
    /// Query for one address that holds both a cursor and a page number. It requires a non-empty
    /// address and a positive limit, and leaves the choice between cursor and page to the caller.
    /// </summary>
    public sealed class AddressQuery
    {
        [JsonConstructor]
        public AddressQuery(string address, int limit, string cursor, int? page, string? query = null, string? sorting = null)
        {
            Should.NotBeNullOrEmpty(address, nameof(address));
            Should.BeValid(limit > 0, nameof(limit));
            Address = address;
            Cursor = cursor;
            Page = page;
            Limit = limit;
            Query = query;
            Sorting = sorting;
        }

        public string Address { get; }

        public string? Query { get; }

        public string Cursor { get; }

        public int? Page { get; }

        public int Limit { get; }

        public string? Sorting { get; }
    }

    public sealed class Notice
    {
        [JsonConstructor]
        public Notice(string text, string title)
        {
            Text = text;
            Title = title;
        }

        public string Text { get; }

        public string Title { get; }
    }

    /// <summary>
    /// Token record from a collection or coin page; GetFlags and CreateTokenResult turn it into one
    /// of the result types.
    /// </summary>
    public sealed class ProjectToken
    {
        [JsonConstructor]
        public ProjectToken(string id, string coinId, decimal? price, BigDecimal balance, string displayName, string[] images, string[] flags, string type, int? tokenIndex, string name, string tokenId,
            decimal? meltFeeRatio, AccountAddress contractAddress, string description, string transferMethod, ProjectData project, BigDecimal minBalance, MediaInfo media)
        {
            Id = id;
            DisplayName = displayName;
            Images = images;
            Flags = flags;
            Price = price;
            Balance = balance;
            Project = project;
            TokenIndex = tokenIndex;
            TokenId = tokenId;
            MeltFeeRatio = meltFeeRatio;
            Type = type;
            ContractAddress = contractAddress;
            CoinId = coinId;
            Description = description;
            TransferMethod = transferMethod;
            MinBalance = minBalance;
            Media = media;
            Name = name;
        }

        public string Id { get; }

        public string CoinId { get; }

        public decimal? MeltFeeRatio { get; }

        public string Type { get; }

        public string TokenId { get; }

        public string DisplayName { get; }

        public string Name { get; }

        public string[] Images { get; }

        public decimal? Price { get; }

        public BigDecimal Balance { get; }

        public BigDecimal MinBalance { get; }

        public string[] Flags { get; }

        public int? TokenIndex { get; }

        public ProjectData Project { get; }

        public AccountAddress ContractAddress { get; }

        public string Description { get; }

        public string TransferMethod { get; }

        public MediaInfo Media { get; }

        /// <summary>
        /// Gives an empty string, not null, when the token has no project; ProjectName below does
        /// the same.
        /// </summary>
        public string ProjectId => Project?.Id ?? string.Empty;

        public string ProjectName => Project?.Name ?? string.Empty;

        /// <summary>
        /// Collects the recognised flag names, then for "ERC-721" adds a transfer flag from
        /// TransferMethod. Unlike NftItem.GetFlags it does not add Nft, and Flags must be non-null.
        /// </summary>
        public EnumFlags<AssetFlags> GetFlags()
        {
            var result = default(EnumFlags<AssetFlags>);
            foreach (var flag in Flags)
                if (AssetFlags.TryGetByName(flag, out var f, true))
                    result |= f;
            if (Type == "ERC-721")
                result |= GetTransferFlags(TransferMethod);
            return result;
        }

        /// <summary>
        /// Checks run in this order: resolveStandard false gives a TokenAsset. On a supported
        /// network, a null ContractAddress gives a TokenAsset, "ERC-721" a ContractRequest, and
        /// anything else an AssetSale. On a cursor network it gives a TransactionData, and
        /// otherwise a TokenAsset. A network passing both checks therefore never reaches
        /// TransactionData.
        /// </summary>
        public SectionItem3 CreateTokenResult(Network2 network, EnumFlags<AssetFlags> flags, Coin coin, ProjectModel? project, bool resolveStandard)
        {
            // The title is computed once and shared by the branches below that build inline;
            // CreateTokenAsset computes it again itself.
            var title = GetTitle();
            if (!resolveStandard)
            {
                return new TokenAsset(network, ProjectId, ProjectName, Id, TokenId, (ItemOrIReadOnlyList<string>)Images, title, Balance, coin, Price, flags, GetSection(Media), null, null, null,
                    project, null);
            }

            if (ApiRequestChecks.IsSupportedNetwork(network))
            {
                // The null case is handled first because the branches below read
                // ContractAddress.Value.
                if (ContractAddress == null)
                    return CreateTokenAsset(network, coin, ProjectId, ProjectName, flags, Media, project);
                if (Type == "ERC-721")
                {
                    // ContractRequest gets a null coin even though a coin was passed in.
                    return new ContractRequest(ContractAddress.Value, network, ProjectId, ProjectName, Id, TokenId, (ItemOrIReadOnlyList<string>)Images, title, Balance, null, Price, flags, null,
                        null, null);
                }

                return new AssetSale(ContractAddress.Value, ValueConverter.ToPercent(MeltFeeRatio), network, ProjectId, ProjectName, Id, TokenId, (ItemOrIReadOnlyList<string>)Images, title,
                    Balance, coin, Price, flags, null, null, null);
            }

            if (ApiRequestChecks.UsesCursor(network))
            {
                // This TransactionData has zero property count, empty owner and listing lists, no
                // verification date and 0 owners, and the price is used as given.
                return new TransactionData(network, ProjectId, ProjectName, Id, TokenId, (ItemOrIReadOnlyList<string>)Images, title, Balance, MinBalance, coin, Price, flags, 0, project,
                    default, default, null, null, null, 0, null, 0L, null);
            }

            return CreateTokenAsset(network, coin, ProjectId, ProjectName, flags, Media, project);
        }

        /// <summary>
        /// The media section comes from the media argument, so a missing or incomplete Media gives
        /// a null section.
        /// </summary>
        private TokenAsset CreateTokenAsset(Network2 network, Coin coin, string projectId, string projectName, EnumFlags<AssetFlags> flags, MediaInfo? media, ProjectModel? project) =>
            new(network, projectId, projectName, Id, TokenId, (ItemOrIReadOnlyList<string>)Images, GetTitle(), Balance, coin, Price, flags, GetSection(media), null, null, null, project, null);

        /// <summary>
        /// A single token (Balance exactly 1) shows DisplayName; any other balance, such as 0 or 3,
        /// shows Name.
        /// </summary>
        private string GetTitle() => Balance == 1 ? DisplayName : Name;
    }

    /// <summary>
    /// JSON shape of a full NFT record, including owners, listings and supply as text.
    /// </summary>
    public sealed class NftItem
    {
        [JsonConstructor]
        public NftItem(string id, string type, string name, bool? fungible, decimal? meltFeeRatio, string coinId, decimal? price, string[] flags, string[] images, ProjectData project, LinkInfo link,
            Notice shareInfo, BigDecimal balance, string circulatingSupply, string tokenId, string transferMethod, int? tokenIndex, DateTime? receivedAt, AccountAddress contractAddress,
            string description, NftAttribute[] attributes, string floorPrice, long ownersTotal, NftAttribute[] properties, MediaInfo media, BigDecimal minBalance,
            Dictionary<string, string> tokenProperties, string highestBid, string lastSalePrice, string explorerUrl, int tokenPropertiesCount, OwnershipEntry[] ownerships, string infusion,
            string supply)
        {
            // Only id and name are checked; every other field is stored as given.
            Should.NotBeNullOrEmpty(id, nameof(id));
            Should.NotBeNullOrEmpty(name, nameof(name));
            Id = id;
            Type = type;
            Flags = flags;
            Images = images;
            Project = project;
            Fungible = fungible;
            MeltFeeRatio = meltFeeRatio;
            Name = name;
            Description = description;
            Link = link;
            ShareInfo = shareInfo;
            Price = price;
            Balance = balance;
            CirculatingSupply = circulatingSupply;
            TokenId = tokenId;
            TokenIndex = tokenIndex;
            ReceivedAt = receivedAt;
            ContractAddress = contractAddress;
            CoinId = coinId;
            Attributes = attributes;
            Properties = properties;
            Media = media;
            TransferMethod = transferMethod;
            MinBalance = minBalance;
            TokenProperties = tokenProperties;
            FloorPrice = floorPrice;
            HighestBid = highestBid;
            LastSalePrice = lastSalePrice;
            ExplorerUrl = explorerUrl;
            TokenPropertiesCount = tokenPropertiesCount;
            Ownerships = ownerships;
            Infusion = infusion;
            OwnersTotal = ownersTotal;
            Supply = supply;
        }

        public NftAttribute[] Attributes { get; }

        public BigDecimal Balance { get; }

        public string CirculatingSupply { get; }

        public string CoinId { get; }

        public AccountAddress ContractAddress { get; }

        public string Description { get; }

        public string ExplorerUrl { get; }

        public string[] Flags { get; }

        public string FloorPrice { get; }

        public bool? Fungible { get; }

        public string HighestBid { get; }

        public string Id { get; }

        public string[] Images { get; }

        public string LastSalePrice { get; }

        public LinkInfo Link { get; }

        public MediaInfo Media { get; }

        public decimal? MeltFeeRatio { get; }

        public BigDecimal MinBalance { get; }

        public string Infusion { get; }

        public long OwnersTotal { get; }

        public string Supply { get; }

        public string Name { get; }

        public decimal? Price { get; }

        public ProjectData Project { get; }

        public NftAttribute[] Properties { get; }

        public DateTime? ReceivedAt { get; }

        public Notice ShareInfo { get; }

        public string TokenId { get; }

        public int? TokenIndex { get; }

        public Dictionary<string, string> TokenProperties { get; }

        public int TokenPropertiesCount { get; }

        public string TransferMethod { get; }

        public string Type { get; }

        public OwnershipEntry[] Ownerships { get; }

        public string ProjectId => Project?.Id ?? string.Empty;

        public string ProjectName => Project?.Name ?? string.Empty;

        public string ProjectIcon => Project?.Icon ?? string.Empty;

        public string ProjectDescription => Project?.Description ?? string.Empty;

        public string LinkUrl => Link?.Url ?? string.Empty;

        public EnumFlags<AssetFlags> GetFlags()
        {
            var result = default(EnumFlags<AssetFlags>);
            foreach (var flag in Flags)
                if (AssetFlags.TryGetByName(flag, out var f, true))
                    result |= f;
            // Nft is always added, so the result holds at least that flag even when no name is
            // recognised.
            result |= AssetFlags.Nft;
            // Transfer flags are added only for "ERC-721", so other types never carry
            // TransferFrom, Transfer or Other from this step.
            if (Type == "ERC-721")
                result |= GetTransferFlags(TransferMethod);
            return result;
        }

        /// <summary>
        /// Unlike GetProperties below, Attributes is passed on without a null check; each attribute
        /// maps one-to-one to an NftTrait.
        /// </summary>
        public IReadOnlyList<NftTrait> GetAttributes() =>
            DordelixExtensions.ToArray(Attributes, attribute => new NftTrait(attribute.Name, attribute.Value, attribute.Rarity, attribute.Tooltip));

        public IReadOnlyList<NftTrait>? GetProperties()
        {
            var properties = Properties;
            // A missing Properties array gives null, not an empty list.
            if (properties == null)
                return null;
            return DordelixExtensions.ToArray(properties, property => new NftTrait(property.Name, property.Value, property.Rarity, property.Tooltip));
        }
    }

    /// <summary>
    /// Cursor query over a set of addresses within one project; only the project id is checked.
    /// </summary>
    public sealed class ProjectQuery
    {
        public ProjectQuery(string[] addresses, string cursor, string projectId, int limit, string query, string? sorting = null)
        {
            Should.NotBeNullOrEmpty(projectId, nameof(projectId));
            Addresses = addresses;
            Cursor = cursor;
            ProjectId = projectId;
            Limit = limit;
            Sorting = sorting;
            Query = query;
        }

        public string[] Addresses { get; }

        public string Cursor { get; }

        public string ProjectId { get; }

        public int Limit { get; }

        public string Query { get; }

        public string? Sorting { get; }
    }

    /// <summary>
    /// Holds either one address or a list of them; each constructor sets the other one to null.
    /// </summary>
    public sealed class SearchRequest
    {
        public SearchRequest(string address, string? cursor = null)
        {
            Address = address;
            Addresses = null;
            Cursor = cursor;
        }

        public SearchRequest(string[] addresses, string? cursor = null)
        {
            Addresses = addresses;
            Address = null;
            Cursor = cursor;
        }

        public string? Address { get; }

        public string[]? Addresses { get; }

        public string? Cursor { get; }
    }

    /// <summary>
    /// JSON shape of a coin's token page with its cursor and sort options.
    /// </summary>
    public sealed class CoinListing
    {
        [JsonConstructor]
        public CoinListing(string coinId, ProjectToken[] items, string cursor, SortOption[] sortings)
        {
            Items = items;
            CoinId = coinId;
            Cursor = cursor;
            Sortings = sortings;
        }

        public string Cursor { get; }

        public string CoinId { get; }

        public ProjectToken[] Items { get; }

        public SortOption[] Sortings { get; }
    }

    /// <summary>
    /// One owner entry: an address reference plus the balance and listings held there.
    /// </summary>
    public sealed class OwnershipEntry
    {
        [JsonConstructor]
        public OwnershipEntry(AddressRef address, OwnershipAsset ownershipAsset)
        {
            Address = address;
            OwnershipAsset = ownershipAsset;
        }

        public AddressRef Address { get; }

        public OwnershipAsset OwnershipAsset { get; }
    }

    /// <summary>
    /// Project data whose Owner, Description and Socials feed GetProjectAsync; Id and Name become
    /// ProjectId and ProjectName.
    /// </summary>
    public sealed class ProjectData
    {
        [JsonConstructor]
        public ProjectData(string id, string name, string icon, string description, string chain, ProjectOwner owner, SocialItem[] socials, DateTime? verifiedAt = null)
        {
            Id = id;
            Name = name;
            Icon = icon;
            Description = description;
            Chain = chain;
            Owner = owner;
            Socials = socials;
            VerifiedAt = verifiedAt;
        }

        public string Id { get; }

        public string Name { get; }

        public string Icon { get; }

        public string Description { get; }

        public string Chain { get; }

        public ProjectOwner Owner { get; }

        public SocialItem[] Socials { get; }

        public DateTime? VerifiedAt { get; }
    }

    /// <summary>
    /// The price stays a string and is parsed only once the currency's coin, and so its rank, is
    /// known.
    /// </summary>
    public sealed class ListingInfo
    {
        [JsonConstructor]
        public ListingInfo(string saleIndex, BigDecimal? amount, DateTime? listedAt, string currency, string price)
        {
            SaleIndex = saleIndex;
            Amount = amount;
            ListedAt = listedAt;
            Currency = currency;
            Price = price;
        }

        public string SaleIndex { get; }

        public string Currency { get; }

        public string Price { get; }

        public BigDecimal? Amount { get; }

        public DateTime? ListedAt { get; }
    }

    /// <summary>
    /// JSON shape of a page of tokens, with its cursor, total and sort options.
    /// </summary>
    public sealed class ItemPage
    {
        [JsonConstructor]
        public ItemPage(ProjectToken[] items, string cursor, int total, string coinId, SortOption[] sortings)
        {
            Items = items;
            Cursor = cursor;
            Total = total;
            CoinId = coinId;
            Sortings = sortings;
        }

        public int Total { get; }

        public string Cursor { get; }

        public string CoinId { get; }

        public ProjectToken[] Items { get; }

        public SortOption[] Sortings { get; }
    }

    /// <summary>
    /// Has two modes. The first is page-numbered for one address, with the page at least 1, Cursor
    /// and Addresses null, and Sorting left null. The second is cursor-based over many addresses,
    /// with Address and Page null.
    /// </summary>
    public sealed class PagedQuery
    {
        public PagedQuery(string address, int page, int limit, string? query = null)
        {
            Should.NotBeNullOrEmpty(address, nameof(address));
            Should.BeValid(page > 0, nameof(page));
            Should.BeValid(limit > 0, nameof(limit));
            Address = address;
            Page = page;
            Limit = limit;
            Query = query;
            Cursor = null;
            Addresses = null;
        }

        public PagedQuery(string[] addresses, string cursor, int limit, string? query = null, string? sorting = null)
        {
            // Only the limit is checked here; the cursor and the address list may be null.
            Should.BeValid(limit > 0, nameof(limit));
            Address = null;
            Page = null;
            Limit = limit;
            Query = query;
            Cursor = cursor;
            Addresses = addresses;
            Sorting = sorting;
        }

        public string? Address { get; }

        public string[]? Addresses { get; }

        public int? Page { get; }

        public string? Cursor { get; }

        public int Limit { get; }

        public string? Query { get; }

        public string? Sorting { get; }
    }

    public sealed class CollectionSummary
    {
        [JsonConstructor]
        public CollectionSummary(string id, string name, ItemPage assets, ProjectOwner owner)
        {
            Id = id;
            Name = name;
            Assets = assets;
            Owner = owner;
        }

        public string Id { get; }

        public string Name { get; }

        public ProjectOwner Owner { get; }

        public ItemPage Assets { get; }
    }

    /// <summary>
    /// Page-numbered query per project. The project id is required, but the limit and page are not
    /// checked here.
    /// </summary>
    public sealed class ListingQuery
    {
        public ListingQuery(string[] addresses, string projectId, int limit, int? page, string? query = null, string? sorting = null)
        {
            Should.NotBeNullOrEmpty(projectId, nameof(projectId));
            Addresses = addresses;
            ProjectId = projectId;
            Limit = limit;
            Query = query;
            Page = page;
            Sorting = sorting;
        }

        public string[] Addresses { get; }

        public string ProjectId { get; }

        public int Limit { get; }

        public int? Page { get; }

        public string? Query { get; }

        public string? Sorting { get; }
    }

    /// <summary>
    /// JSON shape of one page of collections, with its cursor, floor price, sort options and
    /// filters.
    /// </summary>
    public sealed class CollectionPage
    {
        [JsonConstructor]
        public CollectionPage(Collectible[] items, string cursor, string floorCoinId, string floorPriceValue, SortOption[] sortings, SortOption[] filters)
        {
            Items = items;
            Cursor = cursor;
            FloorCoinId = floorCoinId;
            FloorPriceValue = floorPriceValue;
            Sortings = sortings;
            Filters = filters;
        }

        public string FloorCoinId { get; }

        public string FloorPriceValue { get; }

        public SortOption[] Sortings { get; }

        public Collectible[] Items { get; }

        public string Cursor { get; }

        public SortOption[] Filters { get; }
    }

    public sealed class FilterQuery
    {
        public FilterQuery(string[] ids, string query, int page = 1)
        {
            Ids = ids;
            Query = query;
            // Version is always 1, whatever is passed in.
            Version = 1;
            Page = page;
        }

        public string[] Ids { get; }

        public string Query { get; }

        public int Version { get; }

        public int Page { get; }
    }

    public sealed class SortQuery
    {
        /// <summary>
        /// Version is always 1, and the cursor defaults to null.
        /// </summary>
        public SortQuery(string id, string query, string? cursor = null)
        {
            Id = id;
            Query = query;
            Version = 1;
            Cursor = cursor;
        }

        public string Id { get; }

        public string Query { get; }

        public int Version { get; }

        public string? Cursor { get; }
    }
}
