using System.Text.Json.Serialization;

/// <summary>
/// The "data" member of an API answer.
/// </summary>
public sealed class ApiResult4<T>
{
    [JsonConstructor]
    public ApiResult4(T data)
    {
        Data = data;
    }

    [JsonPropertyName("data")]
    public T Data { get; }

    [JsonIgnore]
    public T Items => Data;

    [JsonIgnore]
    public T Value => Data;

    [JsonIgnore]
    public T Result => Data;
}
