/*
 * Looks up a code through a pool's GraphQL beam endpoint and turns the answer into a claim result,
 * and separately fetches transaction hashes for a set of payloads. For the beam, TryInvoke first
 * asks GetHandler whether the request's network is taken and where to send it. GetQueryInfo then
 * builds the query text, the JSON type info and a BeamQuery holding the code and account bytes.
 * The GraphQL call deserializes a BeamItem, which HandleAsync maps into a ClaimResult. The
 * transaction handler follows the same GetHandler, GetQueryInfo, HandleAsync order through a plain
 * API call, and a small struct holds a wallet for an API request.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class BeamQueryHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent, ISupportRequestComponent<ApiOwner>,
    IComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, PoolRequest, ValueTask<ClaimResult>>, ISupportApiHandlerComponent<ApiOwner, PoolRequest>
{
    /// <summary>
    /// Asks the request's GraphQL API for the beam of the code, as the accounts see it; a request
    /// this handler does not take gets no answer.
    /// </summary>
    public ValueTask<ClaimResult> TryInvoke(PoolRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // GetHandler writes path only when it accepts the request, so this empty start value is
        // never sent.
        var path = "";
        if (GetHandler(request, ref path) == null)
            return default;
        // Starts with no flags; GetQueryInfo ORs in the ones this query needs.
        var flags = default(EnumFlags<ApiFlags>);
        var query = GetQueryInfo(request, out var text, out var requestType, out var responseType, ref flags);
        // The call is wrapped in a local async function so that the using below disposes the
        // BeamQuery only after the GraphQL call and HandleAsync have finished, not when TryInvoke
        // hands back its pending task.
        return InvokeAsync();

        async ValueTask<ClaimResult> InvokeAsync()
        {
            // Disposal also runs if the call throws or is cancelled.
            using (query)
                return await GraphQlCall.InvokeAsync(owner, path, text, query, requestType, responseType, flags,
                    response => HandleAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Shape of one GetBeam result as deserialized from the response; every member is read-only and
    /// set through the JSON constructor.
    /// </summary>
    public sealed class BeamItem
    {
        /// <summary>
        /// Error defaults to null, so a response without an error field leaves GetClaimError to
        /// pick its message from the flags.
        /// </summary>
        [JsonConstructor]
        public BeamItem(int id, string? image, string? description, string? name, BeamCollection collection, BeamMessage? message, bool isClaimable, bool isOutOfLimit, ClaimCondition[] conditions,
            ClaimProbabilities probabilities, int claimsRemaining, string? error = null)
        {
            Id = id;
            Image = image;
            Description = description;
            Name = name;
            Collection = collection;
            Message = message;
            IsClaimable = isClaimable;
            Error = error;
            Conditions = conditions;
            IsOutOfLimit = isOutOfLimit;
            Probabilities = probabilities;
            ClaimsRemaining = claimsRemaining;
        }

        public int Id { get; }

        public string? Image { get; }

        public string? Description { get; }

        public string? Name { get; }

        /// <summary>
        /// Shortcut to the nested collection's id, used by HandleAsync and GetProducts.
        /// </summary>
        public long CollectionId => Collection.CollectionId;

        public BeamCollection Collection { get; }

        public BeamMessage? Message { get; }

        /// <summary>
        /// Only a message starting with "epsr:" counts as a challenge, and it is returned whole
        /// with its prefix; any other message, or none, gives null, which GetClaimError reports as
        /// an insecure challenge.
        /// </summary>
        public string? Challenge => Message?.Message.StartsWith("epsr:") == true ? Message.Message : null;

        public bool IsClaimable { get; }

        public string? Error { get; }

        [JsonPropertyName("claimConditions")]
        public ClaimCondition[] Conditions { get; }

        [JsonPropertyName("isClaimLimit")]
        public bool IsOutOfLimit { get; }

        public ClaimProbabilities Probabilities { get; }

        public int ClaimsRemaining { get; }

        /// <summary>
        /// Picks one message in a fixed order: a server error wins, then a missing challenge, then
        /// the claim limit, then whether the item is claimable. For example, with no error,
        /// challenge "epsr:x", IsOutOfLimit false and IsClaimable false the result is the
        /// cannot-be-claimed text; with IsClaimable true it is null.
        /// </summary>
        public string? GetClaimError(string? challenge) =>
            Error ?? (challenge == null
                ? (string?)I18n.InsecureChallenge
                : IsOutOfLimit
                    ? (string?)I18n.ExceedClaimLimit
                    : IsClaimable
                        ? null
                        : (string?)I18n.AssetCannotBeClaimed);

        /// <summary>
        /// Copies each condition into a DTO in the same order; an empty Conditions array gives an
        /// empty result.
        /// </summary>
        public ClaimConditionDto[] BuildConditions()
        {
            var conditions = new ClaimConditionDto[Conditions.Length];
            for (var i = 0; i < Conditions.Length; i++)
                conditions[i] = new ClaimConditionDto(Conditions[i].Type, Conditions[i].Value, Conditions[i].IsCompleted);
            return conditions;
        }

        /// <summary>
        /// Builds "collectionId-id", so collection 42 and id 7 give "42-7".
        /// </summary>
        public string GetAssetKey()
        {
            var code = ValueConverter.ToInvariantString<int>(Id);
            if (!string.IsNullOrEmpty(code))
                return $"{Collection.CollectionId}-{code}";
            return $"{Collection.CollectionId}-{ValueConverter.ToInvariantString<int>(Id)}";
        }
    }

    public sealed partial class BeamQuery : IDisposable
    {
        /// <summary>
        /// Request variables for the query: the code and each account's address bytes. The accounts
        /// list is built in GetQueryInfo, and TryInvoke disposes the BeamQuery once the call ends,
        /// so it must not be kept past that.
        /// </summary>
        [JsonConstructor]
        public BeamQuery(ReadOnlyMemory<char> code, PooledReadOnlyList<ReadOnlyMemory<byte>> accounts)
        {
            Code = code;
            Accounts = accounts;
        }

        public ReadOnlyMemory<char> Code { get; }

        public PooledReadOnlyList<ReadOnlyMemory<byte>> Accounts { get; }
    }

    public sealed class ClaimProbabilities
    {
        [JsonConstructor]
        public ClaimProbabilities(Dictionary<string, decimal> fts, Dictionary<string, decimal> nfts, decimal nftProbability)
        {
            Fts = fts;
            Nfts = nfts;
            NftProbability = nftProbability;
        }

        /// <summary>
        /// Both maps may be null even though the constructor takes them as non-null; GetProducts
        /// checks each before use.
        /// </summary>
        public Dictionary<string, decimal>? Fts { get; }

        /// <summary>
        /// Only the keys of this map are used: every NFT entry gets NftProbability rather than its
        /// own value.
        /// </summary>
        public Dictionary<string, decimal>? Nfts { get; }

        public decimal NftProbability { get; }
    }

    public sealed class BeamMessage
    {
        [JsonConstructor]
        public BeamMessage(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }

    public sealed class BeamCollection
    {
        [JsonConstructor]
        public BeamCollection(long collectionId)
        {
            CollectionId = collectionId;
        }

        public long CollectionId { get; }
    }

    public sealed class ClaimCondition
    {
        [JsonConstructor]
        public ClaimCondition(string type, string value, bool isCompleted)
        {
            Type = type;
            Value = value;
            IsCompleted = isCompleted;
        }

        public string Type { get; }

        public string Value { get; }

        public bool IsCompleted { get; }
    }

    /// <summary>
    /// Takes only main or test network requests. Trailing slashes are trimmed because Path.Join
    /// adds no separator when one side already has it and does not collapse two, so a pool id
    /// "pool/" gives "pool/graphql/beam" rather than "pool//graphql/beam".
    /// </summary>
    public ApiStatus? GetHandler(PoolRequest request, ref string path)
    {
        if (!ApiRequestChecks.IsMainOrTestNetwork(request))
            return null;

        path = System.IO.Path.Join(request.PoolId.TrimEnd('/'), "/graphql/beam");
        return ApiStatus.bjtm;
    }

    public async ValueTask<ClaimResult> HandleAsync(ApiOwner owner, PoolRequest request, ApiResponse3<ApiResult4<BeamItem>> response, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // The coin is looked up before the error check because both the error result and the
        // product entries need it.
        var coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, request.Network.GetCoinId(), metadata, cancellationToken).ConfigureAwait(false);
        if (response.TryGetError(out var token))
        {
            // On an error there is no item, so the result carries a single empty placeholder
            // entry, collection 0, no conditions and all three flags false; the server's message
            // goes where the claim error normally goes.
            var data = new TransactionData(request.Network, "", "", "", "", "", "", 0, 0, coin, null, default, 0, null, default, default, null, null, null, 0, null, 0L, null);
            var entry = new WalletItemEntry(string.Empty, data, null, null, default);
            return new ClaimResult(request.Network, request.GetPayload(), 0L, new ItemOrIReadOnlyCollection<ApiResponse2>(entry, true),
                "", (LocalizedString)(string?)null, null, "",
                token.Message,
                Array.Empty<ClaimConditionDto>(),
                false, false, false);
        }

        // In the result below the last three flags are the limit flag, the inverse of IsClaimable,
        // and whether no claims remain, so ClaimsRemaining 0 sets the last one.
        var asset = response.GetResult(ClaimRequestKey.Default).Data;
        return new ClaimResult(
            request.Network,
            request.GetPayload(),
            asset.CollectionId,
            (ItemOrIReadOnlyCollection<ApiResponse2>)GetProducts(asset, coin),
            asset.Image!,
            (LocalizedString)asset.Name!, asset.Description!,
            asset.Challenge,
            asset.GetClaimError(asset.Challenge)!,
            asset.BuildConditions(),
            asset.IsOutOfLimit,
            !asset.IsClaimable, asset.ClaimsRemaining == 0
        );
    }

    public BeamQuery GetQueryInfo(PoolRequest request, out string query, out JsonTypeInfo<JsonContainer<BeamQuery>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<BeamItem>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        // ORs into the caller's flags rather than replacing them, so flags set before the call
        // survive.
        flags |= ApiFlags.ydd | ApiFlags.yda;
        // The field names in this query must match the JSON names of BeamItem's members
        // ("claimConditions" is Conditions, "isClaimLimit" IsOutOfLimit).
        query =
            "query GetBeam($code: String!, $accounts: [String!]) { result: GetBeam(code: $code, accounts: $accounts) { id image description name message { message } isClaimable collection { collectionId } claimConditions { type value isCompleted } probabilities isClaimLimit error claimsRemaining } }";
        requestTypeInfo = JsonContexts.GetDefault().BeamQueryContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().BeamItemResponse;
        // Sized to the address count; each address must be a NetworkAddress, or the cast throws
        // InvalidCastException.
        var accounts = new PooledItemOrList<ReadOnlyMemory<byte>>(request.Addresses.Count);
        foreach (Address address in request.Addresses)
            accounts.Add(((NetworkAddress)address).GetMemory());
        return new BeamQuery(request.GetPayload(), (PooledReadOnlyList<ReadOnlyMemory<byte>>)accounts);
    }

    /// <summary>
    /// Lists the possible rewards as wallet entries keyed "collectionId-productId": every FT with
    /// its own probability, then every NFT with the shared NftProbability. For collection 5, Fts
    /// {gold: 0.25}, Nfts {a, b} and NftProbability 0.1, the entries are 5-gold at 0.25, 5-a at 0.1
    /// and 5-b at 0.1. With both maps null the result is empty.
    /// </summary>
    private static ItemOrArray<ApiResponse2> GetProducts(BeamItem asset, Coin coin)
    {
        var collectionId = ValueConverter.ToInvariantString<long>(asset.CollectionId);
        ItemOrList<ApiResponse2> products = default;
        if (asset.Probabilities.Fts != null)
            foreach (var pair in asset.Probabilities.Fts)
                products.Add(new WalletItemEntry($"{collectionId}-{pair.Key}",
                    GetProductInfo(collectionId, pair.Key), pair.Value, null, 0));
        // Returns early when there are no NFTs, keeping any FT entries already added.
        if (asset.Probabilities.Nfts == null)
            return products.ToItemOrArray();
        foreach (var pair in asset.Probabilities.Nfts)
            products.Add(new WalletItemEntry($"{collectionId}-{pair.Key}",
                GetProductInfo(collectionId, pair.Key), asset.Probabilities.NftProbability, null, 0));
        return products.ToItemOrArray();

        // Builds the product record from the captured coin, filling in the collection id and the
        // joined key and leaving every other field empty, zero or null.
        TransactionData GetProductInfo(string collectionId, string productId) => new TransactionData(
            coin.Network,
            collectionId,
            "",
            $"{collectionId}-{productId}",
            "",
            "",
            "",
            0, 0,
            coin,
            null,
            default,
            0,
            null,
            default, default,
            null,
            null, null,
            0,
            null,
            0L,
            null
        );
    }
}

/// <summary>
/// Fetches transaction hashes for the request's payloads through a plain API call, following the
/// same GetHandler, GetQueryInfo, HandleAsync order as the beam handler.
/// </summary>
internal sealed class TransactionHashesHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent, ISupportRequestComponent<ApiOwner>,
    IComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, PayloadRequest, ValueTask<HashesResult>>, ISupportApiHandlerComponent<ApiOwner, PayloadRequest>
{
    /// <summary>
    /// Asks the wallet API for the transaction hashes of the request's accounts; a request on a
    /// network this handler does not take gets no answer.
    /// </summary>
    public ValueTask<HashesResult> TryInvoke(PayloadRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Unlike in the beam handler, path is not used afterwards; the endpoint comes from
        // GetQueryInfo.
        var path = "";
        if (GetHandler(request, ref path) == null)
            return default;
        var flags = default(EnumFlags<ApiFlags>);
        var body = GetQueryInfo(request, out var endpoint, out var requestType, out var responseType, ref flags);
        // The task from ApiCall is returned directly, with HandleAsync run on the response.
        return ApiCall.InvokeAsync(owner, endpoint, body, requestType, responseType, flags,
            response => HandleAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    /// <summary>
    /// Despite its name this is the request body: the list of payloads sent to the endpoint.
    /// </summary>
    public sealed class TransactionsResponse
    {
        [JsonConstructor]
        public TransactionsResponse(PooledReadOnlyList<ReadOnlyMemory<byte>> transactions)
        {
            Transactions = transactions;
        }

        public PooledReadOnlyList<ReadOnlyMemory<byte>> Transactions { get; }
    }

    public sealed class TransactionHash
    {
        [JsonConstructor]
        public TransactionHash(string hash)
        {
            Hash = hash;
        }

        public string Hash { get; }
    }

    /// <summary>
    /// A request is taken when its network is a Substrate network or otherwise supported; the
    /// status comes from that network's settings and path is left unchanged.
    /// </summary>
    public ApiStatus? GetHandler(PayloadRequest request, ref string path)
    {
        if (!ApiRequestChecks.IsSubstrateNetwork(request) && !ApiRequestChecks.IsSupportedNetwork(request.Network))
            return null;

        return NetworkApiSettings.Get(request.Network).Api;
    }

    public ValueTask<HashesResult> HandleAsync(ApiOwner owner, PayloadRequest request, ApiResponse3<ApiResult4<TransactionHash[]>> response, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Returns an already completed task holding the hash string of each returned item.
        return new ValueTask<HashesResult>(new HashesResult(response.GetResult(null).Data.ToArray(s => s.Hash)));
    }

    public TransactionsResponse GetQueryInfo(PayloadRequest request, out string query, out JsonTypeInfo<JsonContainer<TransactionsResponse>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<TransactionHash[]>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        // A fixed identifier string, passed to ApiCall as the endpoint.
        query = "2b1a2007-2284-45c9-9fd5-bb731ba86bbf";
        requestTypeInfo = JsonContexts.GetDefault().TransactionsResponseContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().TransactionHashArrayResponse;
        return new TransactionsResponse(request.GetPayloads());
    }
}

/// <summary>
/// Holds a wallet for an API request; the constructor rejects null, but a default instance made
/// without it has a null wallet.
/// </summary>
internal readonly struct WalletApiRequest2 : IApiRequestBase, IApiAddress
{
    private readonly Wallet _wallet;

    public WalletApiRequest2(Wallet wallet)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        _wallet = wallet;
    }
}
