using System.Text.Json;
using System.Text.Json.Serialization;

/// <summary>
/// Reads and writes a ReadOnlyMemory&lt;char&gt; (a host, a code, a signature…) as a JSON string.
/// </summary>
internal sealed class CharMemoryJsonConverter : JsonConverter<ReadOnlyMemory<char>>
{
    public override ReadOnlyMemory<char> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        reader.GetString().AsMemory();

    public override void Write(Utf8JsonWriter writer, ReadOnlyMemory<char> value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.Span);
}
