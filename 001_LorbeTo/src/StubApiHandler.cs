// The configuration's ApiStubComponent: one class under two names. It answers from a cached
// response only (ApiStatus.Cached) and makes no call of its own; no file sends its request.
global using ApiStubComponent = StubApiHandler;

using VelvoTix.Api.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Answers address-list requests straight from the cached response without issuing a new call.
/// </summary>
internal sealed class StubApiHandler : IApiHandlerComponent<ApiOwner>
{
    public ApiStatus GetStatus(AddressListRequest request, ref string key) => ApiStatus.Cached;

    public ValueTask<bool?> ExecuteFromCache(ApiOwner owner, AddressListRequest request, ApiResponse3<ApiResult4<bool?>> response, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        new(response.GetResult(null).Value);
}
