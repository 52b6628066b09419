using System.Text.Json;
using System.Text.Json.Serialization;
using VelvoTix.Collections;

/// <summary>
/// Writes an ItemOrArray&lt;T&gt; as the JSON array of its items (one item gives an array of one) and
/// reads an array back into it.
/// </summary>
internal sealed class ItemOrArrayJsonConverter : JsonConverterFactory
{
    public override bool CanConvert(Type typeToConvert) => typeToConvert.IsGenericType && typeToConvert.GetGenericTypeDefinition() == typeof(ItemOrArray<>);

    public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options) =>
        (JsonConverter)Activator.CreateInstance(typeof(ItemConverter<>).MakeGenericType(typeToConvert.GetGenericArguments()[0]))!;

    private sealed class ItemConverter<T> : JsonConverter<ItemOrArray<T>>
    {
        public override ItemOrArray<T> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
            new(JsonSerializer.Deserialize<T[]>(ref reader, options));

        public override void Write(Utf8JsonWriter writer, ItemOrArray<T> value, JsonSerializerOptions options)
        {
            writer.WriteStartArray();
            foreach (var item in value)
                JsonSerializer.Serialize(writer, item, options);
            writer.WriteEndArray();
        }
    }
}
