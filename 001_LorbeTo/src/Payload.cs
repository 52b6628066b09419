using System.Text.Json.Serialization;

/// <summary>
/// The "result" member of an API answer.
/// </summary>
public sealed class Payload<T>
{
    [JsonPropertyName("result")]
    public T Result { get; set; } = default!;
}
