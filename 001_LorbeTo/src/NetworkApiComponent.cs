/*
 * Fetches a network's endpoint list from a remote API and turns it into endpoint descriptors.
 * TryInvoke first checks TryGetCacheKey and stops with a default result when it yields null.
 * Otherwise it builds the request body and serializer metadata through GetProviderDescriptor and
 * passes HandleAsync to ApiCall.InvokeAsync as the response callback. HandleAsync maps each
 * received EndpointSpec in order, resolving an optional coin with a separate awaited lookup per
 * endpoint. ApiSpec and EndpointSpec hold the response shape, and ProviderInfo is the request
 * body.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class NetworkApiComponent : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, NamedAddressApiRequest, ValueTask<ApiResult>>
{
    /// <summary>
    /// Asks the wallet API for the endpoint list of the request's network and reads it; a request
    /// the component declines (not on a selnerex chain) gets no list, without a call.
    /// </summary>
    public ValueTask<ApiResult> TryInvoke(NamedAddressApiRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string? id = null;
        if (TryGetCacheKey(request, ref id) == null)
            return default;
        // Flags start empty and are passed by ref, but GetProviderDescriptor leaves them
        // unchanged, so the call goes out with no flags set.
        var flags = default(EnumFlags<ApiFlags>);
        // The out value named endpoint receives the fixed id string from GetProviderDescriptor,
        // and that string is what InvokeAsync gets in its endpoint position.
        var body = GetProviderDescriptor(request, out var endpoint, out var requestInfo, out var responseInfo, ref flags);
        // The callback captures the original request so HandleAsync can read its address network
        // when resolving coins.
        return ApiCall.InvokeAsync(owner, endpoint, body, requestInfo, responseInfo, flags, response => HandleAsync(owner, request, response, metadata, cancellationToken),
            metadata, cancellationToken);
    }

    /// <summary>
    /// Only Selnerex requests get a cache key, taken from the network's wallet genesis; every other
    /// request returns null here.
    /// </summary>
    public ApiStatus? TryGetCacheKey(NamedAddressApiRequest request, ref string? id) =>
        request.IsSelnerex() ? request.Network.GetRules().WalletGenesis : null;

    public async ValueTask<ApiResult> HandleAsync(ApiOwner owner, NamedAddressApiRequest request, ApiResponse3<ApiResult4<ApiSpec>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The length of the endpoints array fixes the output size, so an empty array yields a
        // result with no descriptors.
        var spec = response.GetValue(null).Data;
        var endpoints = new EndpointDescriptor[spec.Endpoints.Length];
        for (var i = 0; i < spec.Endpoints.Length; i++)
        {
            var endpoint = spec.Endpoints[i];
            var kind = EnumBase<EndpointKind, int>.GetByName(endpoint.Kind, false);
            var tags = default(ItemOrArray<string>);
            // A null tag array and an empty one both leave the default ItemOrArray, so downstream
            // code cannot tell them apart.
            if (endpoint.Tags != null && endpoint.Tags.Length != 0)
                tags = endpoint.Tags;

            Coin? coin = null;
            var coinId = endpoint.CoinId;
            // Coin lookups are awaited one after another, so n endpoints that carry coin ids mean
            // n sequential lookups.
            if (coinId != null)
            {
                // Every occurrence of the first literal in the coin id is swapped for "selnerex"
                // before the lookup, and the key's network comes from the request's address.
                coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance,
                    new ItemKey(coinId.Replace("enjincoin", "selnerex"), request.GetAddress().Network), metadata, cancellationToken).ConfigureAwait(false);
            }

            // Standard and card kind names that don't match fall back to AssetStandard.Unknown and
            // CardKind.Empty, while the kind goes through GetByName with no fallback value.
            endpoints[i] = new EndpointDescriptor(kind, endpoint.Name, endpoint.Symbol, endpoint.Url,
                EnumBase<AssetStandard, string>.TryGetByName(endpoint.Standard, AssetStandard.Unknown, true),
                EnumBase<CardKind, int>.TryGetByName(endpoint.CardKind, CardKind.Empty, true), coin, tags);
        }

        return new ApiResult(spec.Name, endpoints);
    }

    public ProviderInfo GetProviderDescriptor(NamedAddressApiRequest request, out string id, out JsonTypeInfo<JsonContainer<ProviderInfo>> requestInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<ApiSpec>>> responseInfo, ref EnumFlags<ApiFlags> mode)
    {
        // The same fixed identifier string is used for every request.
        id = "1c08f109-e5ba-420c-9673-4dce36c34948";
        requestInfo = JsonContexts.GetDefault().ProviderInfoContainer;
        responseInfo = JsonTypeRegistry.GetInstance().ApiSpecResponse;
        // The body carries the address's value and the request name, which serialize under the
        // keys "address" and "method".
        return new ProviderInfo(request.GetAddress().Value, request.GetName());
    }

    public sealed class ApiSpec
    {
        public ApiSpec(string name, EndpointSpec[] endpoints)
        {
            Name = name;
            Endpoints = endpoints;
        }

        public string Name { get; }

        public EndpointSpec[] Endpoints { get; }
    }

    /// <summary>
    /// Holds one item of the response's endpoint list as raw strings; HandleAsync converts kind,
    /// standard and card kind into enums and CoinId into a Coin.
    /// </summary>
    public sealed class EndpointSpec
    {
        public EndpointSpec(string kind, string name, string symbol, string url, string standard, string cardKind, string coinId, string[] tags)
        {
            Kind = kind;
            Name = name;
            Symbol = symbol;
            Url = url;
            Standard = standard;
            CardKind = cardKind;
            CoinId = coinId;
            Tags = tags;
        }

        public string Kind { get; }

        public string Name { get; }

        public string Symbol { get; }

        public string Url { get; }

        public string Standard { get; }

        public string CardKind { get; }

        public string CoinId { get; }

        public string[] Tags { get; }
    }

    public sealed class ProviderInfo
    {
        private string _address;
        private string _method;

        public ProviderInfo(string address, string method)
        {
            Address = address;
            Method = method;
        }

        [JsonPropertyName("address")]
        public string Address
        {
            get => _address;
            set => _address = value;
        }

        [JsonPropertyName("method")]
        public string Method
        {
            get => _method;
            set => _method = value;
        }
    }
}
