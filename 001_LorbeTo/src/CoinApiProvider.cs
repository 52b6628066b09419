/*
 * Builds the list of swap providers from a wallet API response, turning each provider's coin pair
 * entries into a coin graph. TryInvoke gets the request id and JSON type info from
 * GetApiDescriptor, runs ApiCall.InvokeAsync and hands the response to GetCoinsAsync.
 * GetCoinsAsync first loads the known networks into a map keyed by id. It then resolves each
 * pair's currencies to Coin objects and records the links in three collections per provider.
 * CoinInfo and CoinPairInfo are the response shapes read through that JSON type info.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class CoinApiProvider : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent, ISupportRequestComponent<ApiOwner>, IComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, DefaultApiRequest, ValueTask<IReadOnlyCollection<ApiProvider>>>, ISupportApiHandlerComponent<ApiOwner, DefaultApiRequest>
{
    /// <summary>
    /// Asks the wallet API for the swap providers and the coin pairs each of them links.
    /// </summary>
    public ValueTask<IReadOnlyCollection<ApiProvider>> TryInvoke(DefaultApiRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var id = string.Empty;
        ApiHandler_GetHttpMethod(request, ref id);
        var flags = default(EnumFlags<ApiFlags>);
        // GetApiDescriptor writes the id, both type infos and may change flags; the id it writes
        // replaces the one passed to ApiHandler_GetHttpMethod, and its return value becomes the
        // request body.
        var body = GetApiDescriptor(request, out id, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, id, body, requestTypeInfo, responseTypeInfo, flags,
            response => GetCoinsAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public async ValueTask<IReadOnlyCollection<ApiProvider>> GetCoinsAsync(ApiOwner apiService, DefaultApiRequest request, ApiResponse3<ApiResult4<CoinInfo[]>> response, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Network lookups below go through this map, so a pair whose FromChain or ToChain id is
        // not in the network list is dropped. When two networks share an id, the later one
        // overwrites the slot and wins.
        using var nativeTokens = await ApiClient.GetNetworksAsync(IDordelixService<ApiContext>.Instance, metadata, cancellationToken).ConfigureAwait(false);
        using var nativeTokensMap = new PooledDictionarySlim<string, Network2>();
        foreach (var token in nativeTokens)
            nativeTokensMap.GetOrAddValueRef(token.Id) = token;

        var result = new List<ApiProvider>();
        // The response value is taken as non-null here, and each element describes one provider.
        var values = response.GetResponse(null).Value!;
        for (var k = 0; k < values.Length; k++)
        {
            var value = values[k];
            // Per provider, tokenIds holds coins reached through a "*" side, tokenIdMap links a
            // network to coins, and tokenIdReverseMap links a coin to networks or to other coins;
            // the sets drop duplicate links.
            var tokenIds = new HashSet<Coin>();
            var tokenIdMap = new Dictionary<Network2, HashSet<CoinLink>>();
            var tokenIdReverseMap = new Dictionary<Coin, HashSet<CoinLink>>();
            var coinInfos = value.CoinInfos;
            for (var i = 0; i < coinInfos.Length; i++)
            {
                var coinInfo = coinInfos[i];
                // A pair with "*" on both sides names no coin, so it adds nothing.
                if (coinInfo != null && coinInfo.FromCurrency == "*" && coinInfo.ToCurrency == "*")
                    continue;

                if (!nativeTokensMap.TryGetValue(coinInfo!.FromChain, out var fromToken) || !nativeTokensMap.TryGetValue(coinInfo.ToChain, out var toToken))
                    continue;

                // With FromCurrency "*", only ToCurrency is resolved, on the ToChain network. For
                // example, from chain A to coin X on chain B records A to X, and also X to A when
                // the pair is bidirectional. A coin that does not resolve adds nothing.
                if (coinInfo.FromCurrency == "*")
                {
                    var tokenId = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, new ItemKey(coinInfo.ToCurrency, toToken), metadata, cancellationToken).ConfigureAwait(false);
                    if (tokenId is not null)
                    {
                        tokenIds.Add(tokenId);
                        tokenIdMap.GetOrAdd(fromToken).Add(CoinLink.FromCoin(tokenId));
                        if (coinInfo.Bidirectional)
                            tokenIdReverseMap.GetOrAdd(tokenId).Add(CoinLink.FromNetwork(fromToken));
                    }

                    continue;
                }

                // This mirrors the case above: the coin comes from FromCurrency on FromChain and
                // is linked from the ToChain network.
                if (coinInfo.ToCurrency == "*")
                {
                    var tokenId = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, new ItemKey(coinInfo.FromCurrency, fromToken), metadata, cancellationToken).ConfigureAwait(false);
                    if (tokenId is not null)
                    {
                        tokenIds.Add(tokenId);
                        tokenIdMap.GetOrAdd(toToken).Add(CoinLink.FromCoin(tokenId));
                        if (coinInfo.Bidirectional)
                            tokenIdReverseMap.GetOrAdd(tokenId).Add(CoinLink.FromNetwork(toToken));
                    }

                    continue;
                }

                {
                    // When both sides name a coin, both must resolve. The link then goes only into
                    // tokenIdReverseMap as coin to coin, with the reverse link added when the pair
                    // is bidirectional, and neither coin is added to tokenIds.
                    var fromTokenId = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, new ItemKey(coinInfo.FromCurrency, fromToken), metadata, cancellationToken).ConfigureAwait(false);
                    var toTokenId = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, new ItemKey(coinInfo.ToCurrency, toToken), metadata, cancellationToken).ConfigureAwait(false);
                    if (fromTokenId is not null && toTokenId is not null)
                    {
                        tokenIdReverseMap.GetOrAdd(fromTokenId).Add(CoinLink.FromCoin(toTokenId));
                        if (coinInfo.Bidirectional)
                            tokenIdReverseMap.GetOrAdd(toTokenId).Add(CoinLink.FromCoin(fromTokenId));
                    }
                }
            }

            // Each provider becomes a CoinGraphItem, with the last constructor argument left at
            // its default.
            result.Add(new CoinGraphItem(value.Id, value.Name, value.Icon, tokenIds, tokenIdMap, tokenIdReverseMap, default));
        }

        return result;
    }

    public GraphqlField GetApiDescriptor(DefaultApiRequest request, out string id, out JsonTypeInfo<JsonContainer<GraphqlField>> requestTypeInfo, out JsonTypeInfo<ApiResponse3<ApiResult4<CoinInfo[]>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        // Fixed request identifier passed on to ApiCall.InvokeAsync.
        id = "6e00970a-e214-4f06-8fe1-1723f2a94acf";
        requestTypeInfo = JsonContexts.GetDefault().GraphqlFieldContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().CoinInfoArrayResponse;
        return default;
    }

    /// <summary>
    /// Returns ApiStatus.Default2 for every request and leaves id unchanged.
    /// </summary>
    public ApiStatus ApiHandler_GetHttpMethod(DefaultApiRequest request, ref string id)
    {
        return ApiStatus.Default2;
    }
    
    /// <summary>
    /// Describes one pair entry, and its properties are set only through the JSON constructor.
    /// </summary>
    public sealed class CoinPairInfo
    {
        [JsonConstructor]
        public CoinPairInfo(string fromChain, string toChain, string fromCurrency, string toCurrency, bool bidirectional)
        {
            FromChain = fromChain;
            ToChain = toChain;
            FromCurrency = fromCurrency;
            ToCurrency = toCurrency;
            Bidirectional = bidirectional;
        }

        public string FromChain { get; }

        public string ToChain { get; }

        public string FromCurrency { get; }

        public string ToCurrency { get; }

        public bool Bidirectional { get; }
    }

    /// <summary>
    /// Describes one provider entry: Should.NotBeNull checks Id, Name and Icon on construction, but
    /// does not check CoinInfos.
    /// </summary>
    public sealed class CoinInfo
    {
        [JsonConstructor]
        public CoinInfo(string id, string name, string icon, CoinPairInfo[] coinInfos)
        {
            Should.NotBeNull(id);
            Should.NotBeNull(name);
            Should.NotBeNull(icon);
            Id = id;
            Name = name;
            Icon = icon;
            CoinInfos = coinInfos;
        }

        public string Id { get; }

        public string Name { get; }

        public string Icon { get; }

        public CoinPairInfo[] CoinInfos { get; }
    }
}
