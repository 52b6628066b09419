// The configuration's ApiStubComponent: one class under two names.
global using ApiStubComponent = StubApiHandler;

using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Answers address-list requests: whether the wallet API knows any of the addresses.
/// </summary>
internal sealed class StubApiHandler : IApiHandlerComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, AddressListRequest, ValueTask<bool?>>
{
    /// <summary>
    /// Asks the wallet API whether it knows any of the request's addresses and gives its answer.
    /// </summary>
    public ValueTask<bool?> TryInvoke(AddressListRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var flags = default(EnumFlags<ApiFlags>);
        var body = CreateAddressList(request, out var id, out var requestType, out var responseType, ref flags);
        return ApiCall.InvokeAsync(owner, id, body, requestType, responseType, flags, response => ExecuteFromCache(owner, request, response, metadata, cancellationToken),
            metadata, cancellationToken);
    }

    public ApiStatus GetStatus(AddressListRequest request, ref string key) => ApiStatus.Cached;

    /// <summary>
    /// The addresses go to the wallet API's address check as their texts.
    /// </summary>
    public Descriptor CreateAddressList(AddressListRequest request, out string id, out JsonTypeInfo<JsonContainer<Descriptor>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<bool?>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        id = "known-addresses";
        requestTypeInfo = JsonContexts.GetDefault().DescriptorContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().NullableBooleanResponse;
        return new Descriptor(request.Addresses.ReadOnlySpan.ToArray(address => address.Value));
    }

    public ValueTask<bool?> ExecuteFromCache(ApiOwner owner, AddressListRequest request, ApiResponse3<ApiResult4<bool?>> response, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        new(response.GetResult(null).Value);
}
