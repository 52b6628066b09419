using System.Text.Json.Serialization;
using VelvoTix.Collections;
using VelvoTix.Enums;

/// <summary>
/// What an HTTP request of the API service carries besides its JSON body: its id, address, method,
/// headers and flags. A GraphQlRequest&lt;T&gt; is one; the JSON contexts leave all of these out of
/// the body they write.
/// </summary>
internal abstract class HttpRequestData
{
    private static int _lastId;

    protected HttpRequestData()
    {
        Id = Interlocked.Increment(ref _lastId);
        Headers = new DictionarySlim<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    [JsonIgnore]
    public DictionarySlim<string, string> Headers { get; }

    [JsonIgnore]
    public EnumFlags<RequestFlag> Flags { get; init; }

    [JsonIgnore]
    public string Url { get; init; } = "";

    [JsonIgnore]
    public RequestMethod Method { get; init; } = RequestMethod.Post;

    [JsonIgnore]
    public int Id { get; }
}
