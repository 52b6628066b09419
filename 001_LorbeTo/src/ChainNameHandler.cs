/*
 * Looks up, through the wallet API, the address a wallet name stands for on a supported network.
 * TryInvoke first checks support with GetRequestNetwork. GetTypeInfo then supplies the endpoint,
 * the JSON type info and the request body, and ApiCall.InvokeAsync sends the call. The second
 * TryInvoke overload takes the string out of the response.
 */
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class ChainNameHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent, ISupportRequestComponent<ApiOwner>,
    IComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, NetworkApiRequest5, ValueTask<string>>, ISupportApiHandlerComponent<ApiOwner, NetworkApiRequest5>
{
    /// <summary>
    /// Asks the wallet API for the address the request's wallet name stands for on its network; a
    /// request this handler does not take gets no address.
    /// </summary>
    public ValueTask<string> TryInvoke(NetworkApiRequest5 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string? endpoint = null;
        // Only the null check matters here, because GetTypeInfo sets the endpoint that is actually
        // used. An unsupported request returns a default ValueTask, which completes with a null
        // string.
        if (GetRequestNetwork(request, ref endpoint) == null)
            return default;
        // GetTypeInfo does not change these flags, so the call goes out with none set.
        var flags = default(EnumFlags<ApiFlags>);
        var body = GetTypeInfo(request, out endpoint, out var requestType, out var responseType, ref flags);
        // The lambda maps the raw response through the overload below, so the caller receives only
        // the resolved string.
        return ApiCall.InvokeAsync(owner, endpoint, body, requestType!, responseType!, flags,
            response => TryInvoke(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus? GetRequestNetwork(NetworkApiRequest5 request, ref string? endpoint)
    {
        if (!ApiRequestChecks.IsSupported(request))
            return null;

        // The status comes from the ids of the request's network. The ref endpoint is left
        // unchanged.
        return request.Network.NetworkIds().Api;
    }

    /// <summary>
    /// Returns the Data of whatever GetResult(null) yields, with no further checks.
    /// </summary>
    public ValueTask<string> TryInvoke(ApiOwner owner, NetworkApiRequest5 request, ApiResponse3<ApiResult4<string>> requestRaw, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) => new(requestRaw.GetResult(null).Data);

    public WalletAddressResult GetTypeInfo(NetworkApiRequest5 request, out string endpoint, out JsonTypeInfo<JsonContainer<WalletAddressResult>>? requestType,
        out JsonTypeInfo<ApiResponse3<ApiResult4<string>>>? responseType, ref EnumFlags<ApiFlags> format)
    {
        // The endpoint is the network's wallets-address id, and the body wraps the request
        // payload.
        endpoint = request.Network.NetworkIds().WalletsAddress;
        requestType = JsonContexts.GetDefault().JsonContainerWalletAddressResult;
        responseType = JsonTypeRegistry.GetDefault().ApiResponse3ApiResult4String;
        return new WalletAddressResult(request.GetPayload());
    }
}
