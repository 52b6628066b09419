/*
 * Resolves a wallet address through the network's API: GetHandler picks that network's API,
 * GetQueryInfo takes the endpoint from the network settings and wraps the payload as the request
 * body, and HandleAsync reads the address out of the response.
 */
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class WalletAddressHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent, ISupportRequestComponent<ApiOwner>,
    IComponent<ApiOwner>
{
    /// <summary>
    /// Takes only requests whose network is not a main or test network, the opposite of the beam
    /// handler's check; path is never written.
    /// </summary>
    public ApiStatus? GetHandler(NetworkApiRequest5 request, ref string path)
    {
        if (!ApiRequestChecks.IsMainOrTestNetwork(request))
            return NetworkApiSettings.Get(request.Network).Api;

        return null;
    }

    public ValueTask<string> HandleAsync(ApiOwner owner, NetworkApiRequest5 request, ApiResponse3<ApiResult4<WalletAddressData>> response, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Returns an already completed task with the address from the response's result.
        return new ValueTask<string>(response.GetResult(null).Data.Address);
    }

    public WalletAddressResult GetQueryInfo(NetworkApiRequest5 request, out string query, out JsonTypeInfo<JsonContainer<WalletAddressResult>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<WalletAddressData>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        query = NetworkApiSettings.Get(request.Network).WalletsAddress;
        requestTypeInfo = JsonContexts.GetDefault().JsonContainerWalletAddressResult;
        responseTypeInfo = JsonTypeRegistry.GetDefault().WalletAddressDataResponse;
        return new WalletAddressResult(request.GetPayload());
    }
}
