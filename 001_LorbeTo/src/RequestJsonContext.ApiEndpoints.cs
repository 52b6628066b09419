using System.Text.Json.Serialization;

/// <summary>
/// Source-generated serialization context for the API endpoint configuration.
/// </summary>
[JsonSerializable(typeof(ApiEndpoints))]
internal sealed partial class RequestJsonContext : JsonSerializerContext
{
}
