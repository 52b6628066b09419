using System.Text.Json.Serialization;

/// <summary>
/// The JSON body of an API call: the value a handler builds for the request, sent as "params".
/// </summary>
public sealed class JsonContainer<T>
{
    [JsonConstructor]
    public JsonContainer(T @params)
    {
        Params = @params;
    }

    [JsonPropertyName("params")]
    public T Params { get; }
}
