// The app's files also name ApiResponse HttpResponseData (the answer of an HTTP request): one type under two names.
global using HttpResponseData = ApiResponse;

/// <summary>
/// The answer of an HTTP call of the app's API service: its status code, headers and body.
/// </summary>
internal sealed class ApiResponse : HttpMessage
{
    public ApiResponse(long requestId, int httpCode, byte[]? body) : base(requestId, body)
    {
        HttpCode = httpCode;
    }

    public int HttpCode { get; }
}
