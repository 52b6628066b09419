using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class ServiceHandler : IApiHandlerComponent<ApiOwner, ExternalRequest, ValueTask<ServiceStatus>>,
    ISupportApiHandlerComponent<ApiOwner, ExternalRequest>
{
    /// <summary>
    /// Connects a DApp session: sends the session id, the offered addresses and the wallet's session
    /// id to the wallet API and reads the service's answer.
    /// </summary>
    public ValueTask<ServiceStatus> TryInvoke(ExternalRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var flags = default(EnumFlags<ApiFlags>);
        var body = CreateRequestBody(request, out var endpoint, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, endpoint, body, requestTypeInfo, responseTypeInfo, flags,
            response => TryInvoke(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public WalletSession CreateRequestBody(ExternalRequest request, out string endpoint,
        out JsonTypeInfo<JsonContainer<WalletSession>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<ServiceState>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        // No file names the connect endpoint: it is named after the connect link's path.
        endpoint = "session/connect";
        requestTypeInfo = JsonContexts.GetDefault().WalletSessionContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().ServiceStateResult;
        // Each address goes with the id of its network.
        var addresses = new AddressEntry[request.Addresses.Count];
        for (var i = 0; i < addresses.Length; i++)
            addresses[i] = new AddressEntry(request.Addresses[i].Network.Id, request.Addresses[i].Value);
        return new WalletSession(request.Id, addresses, request.Payload);
    }
}
