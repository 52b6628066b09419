/*
 * Fetches an address's nonce from the wallet API. TryInvoke first calls TryGetMethod as a gate,
 * and the call goes ahead only when it returns a non-null status. CreateRequestBody then builds
 * the body, url and JSON type info that ApiCall.InvokeAsync sends, and GetNonceAsync turns the
 * parsed response into the nonce. The flags value starts empty and is passed by ref through
 * CreateRequestBody into the call.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class AddressApiProvider : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent,
    IApiHandlerComponent<ApiOwner, AddressRequest12, ValueTask<uint>>, ISupportApiHandlerComponent<ApiOwner, AddressRequest12>
{
    #region Methods

    /// <summary>
    /// Asks the wallet API for the address's nonce; an address this provider does not serve gets
    /// no answer (0).
    /// </summary>
    public ValueTask<uint> TryInvoke(AddressRequest12 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string? requestId = null;
        // Only whether the status is null matters here; the NonceStatus value itself is not used
        // by this method.
        if (TryGetMethod(request, ref requestId) == null)
            return default;
        var flags = default(EnumFlags<ApiFlags>);
        var body = CreateRequestBody(request, out var url, out var requestType, out var responseType, ref flags);
        return ApiCall.InvokeAsync(owner, url, body, requestType, responseType, flags,
            response => GetNonceAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus? TryGetMethod(AddressRequest12 request, ref string requestId)
    {
        // Requests that ApiRequestChecks.IsSupported rejects yield null, which TryInvoke treats as
        // not served; all others get the network settings' NonceStatus.
        if (!ApiRequestChecks.IsSupported(request))
            return null;
        return request.Network.GetSettings().NonceStatus;
    }

    public ValueTask<uint> GetNonceAsync(ApiOwner owner, AddressRequest12 request, ApiResponse3<ApiResult4<NonceResponse>> results, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The nonce is already parsed at this point, so it is wrapped in a completed ValueTask
        // rather than awaited.
        return new ValueTask<uint>(results.GetResult(null).Data.Nonce);
    }

    public AccountResult CreateRequestBody(AddressRequest12 request, out string url, out JsonTypeInfo<JsonContainer<AccountResult>> requestType, out JsonTypeInfo<ApiResponse3<ApiResult4<NonceResponse>>> responseType, ref EnumFlags<ApiFlags> requestFlags)
    {
        url = "d3f5c05d-c58f-40b3-9e66-e7473d87fb83";
        requestType = JsonContexts.GetDefault().AccountResultContainer;
        responseType = JsonTypeRegistry.GetDefault().NonceResponseResult;
        // The body carries only the address value, and requestFlags is left as it was passed in.
        return new AccountResult(request.Address.Value);
    }
    #endregion

    #region Nested types

    public sealed class NonceResponse
    {
        #region Constructors

        [JsonConstructor]
        public NonceResponse(uint nonce)
        {
            Nonce = nonce;
        }
        #endregion

        #region Properties

        public uint Nonce { get; }

        #endregion
    }
    #endregion
}
