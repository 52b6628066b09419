/*
 * Lets the wallet API report which chains a network supports. CheckRequest admits only networks
 * flagged MultiChain, and GetRequestInfo builds the call from a fixed request id, the JSON type
 * info and the network's id as the body. ResolveChains then turns the returned chain names into
 * ChainType values.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal sealed class ChainRequestHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>
{
    #region Methods

    public ValueTask<SupportedChainsResult> ResolveChains(ApiOwner owner, NetworkApiRequest request, ApiResponse3<ApiResult4<string[]>> response, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Chain names that ChainType.TryGet does not recognise are skipped. An answer of two names
        // where only one is known gives one entry, and an empty answer gives an empty list that
        // still reports success.
        var supportedChains = default(ItemOrList<ChainType>);
        foreach (var chain in response.GetResult(null).Data)
        {
            if (ChainType.TryGet(chain, out var value))
                supportedChains.Add(value);
        }

        return new ValueTask<SupportedChainsResult>(new SupportedChainsResult(true, (ItemOrIReadOnlyList<ChainType>)supportedChains));
    }

    public ChainRequest GetRequestInfo(NetworkApiRequest request, out string requestId, out JsonTypeInfo<JsonContainer<ChainRequest>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<string[]>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        requestId = "4e2cc527-c1ea-441a-b5c3-328e2beeb4e4";
        requestTypeInfo = JsonContexts.GetDefault().JsonContainerChainRequest;
        responseTypeInfo = JsonTypeRegistry.GetDefault().ApiResponse3ApiResult4StringArray;
        return new ChainRequest(((IHasId<string>)request.Network).Id);
    }

    public ApiStatus? CheckRequest(NetworkApiRequest request, ref string requestId)
    {
        // Returning null declines the request for networks without the MultiChain feature.
        if (!ApiRequestChecks.HasFlags(request.Network, NetworkFeature.MultiChain))
            return null;

        return ApiStatus.Available;
    }

    #endregion

    #region Nested Types

    /// <summary>
    /// Request body sent to the API; its single property carries the network id.
    /// </summary>
    public sealed class ChainRequest
    {
        #region Constructors

        [JsonConstructor]
        public ChainRequest(string chain)
        {
            Chain = chain;
        }

        #endregion

        #region Properties

        public string Chain { get; }

        #endregion
    }

    #endregion
}
