using System.Text.Json.Serialization;

/// <summary>
/// An answer of the GraphQL API: {"data": …, "errors": […]}, as ResultJsonContext reads it.
/// </summary>
internal sealed class ApiResponse<T> : ResponseBase
{
    [JsonPropertyName("data")]
    public readonly T Data;

    [JsonConstructor]
    public ApiResponse(T data, ApiError[]? errors) : base(errors)
    {
        Data = data;
    }
}
