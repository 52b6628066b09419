using System.Text.Json.Serialization;

internal sealed partial class ResultJsonContext : JsonSerializerContext {
}
