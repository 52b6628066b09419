using System.Text.Json;
using System.Text.Json.Serialization;

/// <summary>
/// Reads and writes a Payload&lt;T&gt; as the one-member object {"result": …} of the API's answers.
/// A body that is not a JSON object, or an object without "result", is refused with a
/// JsonException; other members are skipped.
/// </summary>
internal sealed class PayloadConverter : JsonConverterFactory
{
    public override bool CanConvert(Type typeToConvert) =>
        typeToConvert.IsGenericType && typeToConvert.GetGenericTypeDefinition() == typeof(Payload<>);

    public override JsonConverter? CreateConverter(Type typeToConvert, JsonSerializerOptions options) =>
        (JsonConverter?)Activator.CreateInstance(typeof(PayloadOf<>).MakeGenericType(typeToConvert.GetGenericArguments()[0]));

    private sealed class PayloadOf<T> : JsonConverter<Payload<T>>
    {
        public override Payload<T>? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType != JsonTokenType.StartObject)
                throw new JsonException($"A payload must be a JSON object, not {reader.TokenType}.");
            var found = false;
            T result = default!;
            while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
            {
                var isResult = reader.ValueTextEquals("result");
                reader.Read();
                if (isResult)
                {
                    result = JsonSerializer.Deserialize<T>(ref reader, options)!;
                    found = true;
                }
                else
                    reader.Skip();
            }

            if (!found)
                throw new JsonException("The payload has no \"result\" member.");
            return new Payload<T> { Result = result };
        }

        public override void Write(Utf8JsonWriter writer, Payload<T> value, JsonSerializerOptions options)
        {
            writer.WriteStartObject();
            writer.WritePropertyName("result");
            JsonSerializer.Serialize(writer, value.Result, options);
            writer.WriteEndObject();
        }
    }
}
