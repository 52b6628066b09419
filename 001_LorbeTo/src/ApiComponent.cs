/*
 * Handler and provider component for ApiOwner that answers address-list requests with a fixed
 * status and a result built synchronously.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class ApiComponent : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>
{
    /// <summary>
    /// Gives OnlyOne for every request and leaves protocol as passed.
    /// </summary>
    public ApiStatus TryHandle(AddressListApiRequest2 request, ref string protocol)
    {
        return ApiStatus.OnlyOne;
    }

    public ValueTask<bool?> HandleRequestAsync(ApiOwner owner, AddressListApiRequest2 request, ApiResponse3<ApiResult4<bool?>> response, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        return new ValueTask<bool?>(response.Create(null).Value);
    }
}
