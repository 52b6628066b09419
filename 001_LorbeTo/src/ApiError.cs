using System.Text.Json.Serialization;

/// <summary>
/// An error an API answer reports.
/// </summary>
public sealed class ApiError
{
    [JsonConstructor]
    public ApiError(string message)
    {
        Message = message;
    }

    [JsonPropertyName("message")]
    public string Message { get; }
}
