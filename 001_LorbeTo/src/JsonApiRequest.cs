/// <summary>
/// Wraps either an endpoint, a method name and JSON params, or a raw keystore JSON string, as a
/// request answered both as a string and as a KeystoreBase?. The endpoint constructor leaves Json
/// null. The JSON constructor leaves the endpoint and method null and the params default, so
/// GetRequest, GetMethod and GetPayload return those values for it.
/// </summary>
internal sealed class JsonApiRequest : global::VelvoTix.Api.Interfaces.IAsyncApiRequest<ApiContext, JsonApiRequest, string>,
    global::VelvoTix.Api.Interfaces.IAsyncApiRequest<ApiContext, JsonApiRequest, KeystoreBase?>
{
    private readonly global::System.Text.Json.JsonElement _params;
    private readonly ApiEndpoint _request;
    private readonly string _responseKey;

    public JsonApiRequest(ApiEndpoint request, string method, global::System.Text.Json.JsonElement @params)
    {
        VelvoTix.Should.NotBeNull(request, "request");
        VelvoTix.Should.NotBeNull(method, "method");
        _request = request;
        _responseKey = method;
        _params = @params;
    }

    /// <summary>The same request asking what pasted text is: a keystore file (Json), answered with the keystore.</summary>
    public JsonApiRequest(string json)
    {
        VelvoTix.Should.NotBeNull(json, "json");
        Json = json;
        _request = null!;
        _responseKey = null!;
    }

    public string Json { get; } = null!;

    public global::System.Text.Json.JsonElement GetPayload() => _params;

    public ApiEndpoint GetRequest() => _request;

    public string GetMethod() => _responseKey;
}
