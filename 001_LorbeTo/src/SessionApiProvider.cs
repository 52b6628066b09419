/*
 * Reports a session's outcome to the wallet API and maps the reply to a SessionResult. TryInvoke
 * builds the body and JSON type info through CreateRequestBody, sends them with
 * ApiCall.InvokeAsync, and hands the parsed response to GetResultAsync. The request's error and
 * expiry are folded into a numeric status on the way out. The request id in the result comes from
 * the request rather than from the reply.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class SessionApiProvider : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent,
    IApiHandlerComponent<ApiOwner, TextApiRequest, ValueTask<SessionResult>>, ISupportApiHandlerComponent<ApiOwner, TextApiRequest>
{
    #region Methods

    /// <summary>
    /// Sends the session's report to the wallet API and reads the server's answer.
    /// </summary>
    public ValueTask<SessionResult> TryInvoke(TextApiRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var flags = default(EnumFlags<ApiFlags>);
        var body = CreateRequestBody(request, out var id, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, id, body, requestTypeInfo, responseTypeInfo, flags,
            response => GetResultAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus TryGetMethod(TextApiRequest request, ref string requestId)
    {
        // There is no gating here: every TextApiRequest reports the Session status.
        return ApiStatus.Session;
    }

    public ValueTask<SessionResult> GetResultAsync(ApiOwner owner, TextApiRequest request,
        ApiResponse3<ApiResult4<SessionResponse>> results, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Success and Error come from the reply, while RequestId is taken from the request, so the
        // result pairs the server's answer with the id that was sent.
        SessionResponse verifyResult = results.GetResult(null).Data;
        return new ValueTask<SessionResult>(new SessionResult(verifyResult.Success, request.RequestId, verifyResult.Error));
    }

    public SessionRequest CreateRequestBody(TextApiRequest challenge, out string url, out JsonTypeInfo<JsonContainer<SessionRequest>> jsonDataType, out JsonTypeInfo<ApiResponse3<ApiResult4<SessionResponse>>> jsonResultType, ref EnumFlags<ApiFlags> requestFlags)
    {
        url = "d1add6c7-dbbc-42d3-9093-dea6cd26fa61";
        jsonDataType = JsonContexts.GetDefault().SessionRequestContainer;
        jsonResultType = JsonTypeRegistry.GetDefault().SessionResponseResult;
        // Status codes follow a precedence: an error gives 2 even if the request is also expired,
        // expiry alone gives 1, and otherwise the status is 0. For example, Error "timeout" with
        // IsExpired true sends 2 along with that error text.
        int status;
        if (challenge.Error != null)
            status = 2;
        else if (challenge.IsExpired)
            status = 1;
        else
            status = 0;

        // Signed is sent under the JSON name "signed" although the property is called Signature;
        // the error text is sent as is, and is null when there was none.
        return new SessionRequest(challenge.SessionId, challenge.RequestId, challenge.Address, challenge.Service, challenge.Signed, status, challenge.Error);
    }
    #endregion

    #region Nested types

    /// <summary>
    /// Outgoing body. Each property's JSON name is fixed by its attribute, so renaming a property
    /// does not change the wire format.
    /// </summary>
    public sealed class SessionRequest
    {
        public SessionRequest(string sessionId, string requestId, string address, string service, string signed, int status, string error)
        {
            SessionId = sessionId;
            RequestId = requestId;
            Address = address;
            Service = service;
            Signature = signed;
            Status = status;
            ErrorMessage = error;
        }

        [JsonPropertyName("sessionId")]
        public string SessionId { get; }

        [JsonPropertyName("requestId")]
        public string RequestId { get; }

        [JsonPropertyName("address")]
        public string Address { get; }

        [JsonPropertyName("service")]
        public string Service { get; }

        [JsonPropertyName("signed")]
        public string Signature { get; }

        [JsonPropertyName("status")]
        public int Status { get; }

        [JsonPropertyName("error")]
        public string ErrorMessage { get; }
    }

    public sealed class SessionResponse
    {
        /// <summary>
        /// Built by the serializer from the "success" and "error" fields of the reply's data.
        /// </summary>
        [JsonConstructor]
        public SessionResponse(bool success, string error)
        {
            Success = success;
            Error = error;
        }

        [JsonPropertyName("success")]
        public bool Success { get; }

        [JsonPropertyName("error")]
        public string Error { get; }
    }
    #endregion
}
