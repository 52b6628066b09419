/*
 * Loads the pending requests of a session. The TextApiRequest2 value becomes a JSON body, and
 * ApiCall.InvokeAsync sends it under a fixed id with source-generated serializer metadata. The
 * response is turned into RequestInfo items through GetRequestItems. GetStatus reports Ok for
 * every request, so this handler never rejects one.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class SessionApiProvider2 : IApiHandlerComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, TextApiRequest2, ValueTask<PooledReadOnlyList<RequestInfo>>>,
    ISupportApiHandlerComponent<ApiOwner, TextApiRequest2>
{
    #region Methods

    /// <summary>
    /// Asks the wallet API for the requests waiting in the session and reads them.
    /// </summary>
    public ValueTask<PooledReadOnlyList<RequestInfo>> TryInvoke(TextApiRequest2 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Starts with no flags; CreateSessionBody may add some through the ref parameter, though
        // the current body sets none.
        var flags = default(EnumFlags<ApiFlags>);
        var body = CreateSessionBody(request, out var id, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, id, body, requestTypeInfo, responseTypeInfo, flags,
            response => GetRequestItems(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus GetStatus(TextApiRequest2 request, ref string message) => ApiStatus.Ok;

    public ValueTask<PooledReadOnlyList<RequestInfo>> GetRequestItems(ApiOwner owner, TextApiRequest2 request, ApiResponse3<ApiResult4<RequestItemBody[]>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The list is presized to the item count and keeps the response order. Three items give
        // three RequestInfo entries, and an empty array gives an empty list.
        var items = response.GetResult(null).Items;
        var result = new PooledItemOrList<RequestInfo>(items.Length);
        for (var i = 0; i < items.Length; i++)
        {
            var item = items[i];
            // RequestInfo takes the id first, which differs from the field order in
            // RequestItemBody's constructor.
            result.Add(new RequestInfo(item.RequestId, item.Address, item.Payload));
        }

        return new ValueTask<PooledReadOnlyList<RequestInfo>>((PooledReadOnlyList<RequestInfo>)result);
    }

    public SessionBody CreateSessionBody(TextApiRequest2 request, out string id, out JsonTypeInfo<JsonContainer<SessionBody>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<RequestItemBody[]>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        // Fixed call identifier passed to ApiCall.InvokeAsync, together with the serializer
        // metadata for both directions.
        id = "b9decbe2-e467-490a-9f7a-bb06ca66903e";
        requestTypeInfo = JsonContexts.GetInstance().SessionBodyContainer;
        responseTypeInfo = JsonTypeRegistry.GetInstance().RequestItemBodiesResponse;
        // The request's text value is used as the session id in the body.
        return new SessionBody(request.Value);
    }

    #region Serialize classes
    public sealed class SessionBody
    {
        public SessionBody(string sessionId)
        {
            SessionId = sessionId;
        }

        /// <summary>
        /// JSON property names must match the wire format. Renaming the C# properties does not
        /// change them.
        /// </summary>
        [JsonPropertyName("sessionId")]
        public string SessionId { get; set; }
    }

    public sealed class RequestItemBody(string address, string payload, string requestId)
    {
        [JsonPropertyName("address")]
        public string Address { get; } = address;

        [JsonPropertyName("payload")]
        public string Payload { get; } = payload;

        [JsonPropertyName("requestId")]
        public string RequestId { get; } = requestId;
    }
    #endregion
    #endregion
}
