/*
 * Sends the string request's value as a sessionId and returns the response's success flag.
 * TryInvoke asks BuildSessionRequest for the body, endpoint and JSON type info and passes them to
 * ApiCall.InvokeAsync. The parsed response then goes to ValidateResponseAsync. GetStatus reports
 * every string request as supported.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class SessionHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, StringApiRequest, ValueTask<bool>>,
    ISupportApiHandlerComponent<ApiOwner, StringApiRequest>
{
    /// <summary>
    /// Sends the session check the request describes to the wallet API and reads its answer.
    /// </summary>
    public ValueTask<bool> TryInvoke(StringApiRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // No flags are set here; BuildSessionRequest takes them by ref but leaves them unchanged.
        var flags = default(EnumFlags<ApiFlags>);
        var body = BuildSessionRequest(request, out var url, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, url, body, requestTypeInfo, responseTypeInfo, flags,
            response => ValidateResponseAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus GetStatus(StringApiRequest request, ref string url) => ApiStatus.Supported;

    public ValueTask<bool> ValidateResponseAsync(ApiOwner owner, StringApiRequest request, ApiResponse3<ApiResult4<SessionResponse>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        new(response.GetResult(null).Result.Success);

    public SessionRequest BuildSessionRequest(StringApiRequest request, out string url, out JsonTypeInfo<JsonContainer<SessionRequest>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<SessionResponse>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        // The endpoint is a fixed string, and the request and response type info come from two
        // separate shared JSON registries.
        url = "c4cf0d2a-64fe-45e0-ae57-70af36a4b7bb";
        requestTypeInfo = JsonContexts.GetDefault().SessionRequest;
        responseTypeInfo = JsonTypeRegistry.GetDefault().SessionResponse;
        return new SessionRequest(request.Value);
    }

    public sealed class SessionRequest
    {
        public SessionRequest(string sessionId)
        {
            SessionId = sessionId;
        }

        /// <summary>
        /// Serialized under the lowercase JSON name sessionId, holding the string request's Value
        /// as passed in.
        /// </summary>
        [JsonPropertyName("sessionId")]
        public string SessionId { get; set; }
    }

    /// <summary>
    /// The properties have no setters, so deserialized values have to arrive through the
    /// constructor, whose parameter names match the properties.
    /// </summary>
    public sealed class SessionResponse
    {
        public SessionResponse(string error, bool success)
        {
            Error = error;
            Success = success;
        }

        [JsonPropertyName("error")]
        public string Error { get; }

        [JsonPropertyName("success")]
        public bool Success { get; }
    }
}
