using System.Text.Json.Serialization;

/// <summary>
/// Source-generated serialization context for the API endpoint configuration.
/// </summary>
[JsonSourceGenerationOptions(IncludeFields = true, Converters = [typeof(PayloadConverter), typeof(ResponseConverter)])]
[JsonSerializable(typeof(ApiEndpoints))]
internal sealed partial class RequestJsonContext : JsonSerializerContext
{
}
