using System.Text.Json.Serialization;
using VelvoTix.Enums;

/// <summary>
/// An HTTP request of the API service: an HttpMessage (id, headers, body) that goes to an address
/// with a method and the flags of its call. The API calls (ApiRequest5) and the GraphQL bodies
/// (GraphQlRequest&lt;T&gt;) are ones; the JSON contexts leave all of these members out of the body
/// they write.
/// </summary>
internal abstract class HttpRequestData : HttpMessage
{
    protected HttpRequestData(long id, byte[]? body, string url, RequestMethod method, EnumFlags<RequestFlag> flags) : base(id, body)
    {
        Url = url;
        Method = method;
        Flags = flags;
    }

    [JsonIgnore]
    public string Url { get; }

    [JsonIgnore]
    public RequestMethod Method { get; }

    [JsonIgnore]
    public EnumFlags<RequestFlag> Flags { get; }
}
