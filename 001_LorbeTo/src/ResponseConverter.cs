using System.Text.Json;
using System.Text.Json.Serialization;

/// <summary>
/// Reads and writes an ApiResponse&lt;T&gt; as {"data": …, "errors": […]}. A body that is not a
/// JSON object, or that has neither "data" nor "errors", is refused with a JsonException; a missing
/// "errors" reads as no errors.
/// </summary>
internal sealed class ResponseConverter : JsonConverterFactory
{
    public override bool CanConvert(Type typeToConvert) =>
        typeToConvert.IsGenericType && typeToConvert.GetGenericTypeDefinition() == typeof(ApiResponse<>);

    public override JsonConverter? CreateConverter(Type typeToConvert, JsonSerializerOptions options) =>
        (JsonConverter?)Activator.CreateInstance(typeof(ResponseOf<>).MakeGenericType(typeToConvert.GetGenericArguments()[0]));

    private sealed class ResponseOf<T> : JsonConverter<ApiResponse<T>>
    {
        public override ApiResponse<T>? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType != JsonTokenType.StartObject)
                throw new JsonException($"An API response must be a JSON object, not {reader.TokenType}.");
            var hasData = false;
            T data = default!;
            ApiError[]? errors = null;
            while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
            {
                if (reader.ValueTextEquals("data"))
                {
                    reader.Read();
                    data = JsonSerializer.Deserialize<T>(ref reader, options)!;
                    hasData = true;
                }
                else if (reader.ValueTextEquals("errors"))
                {
                    reader.Read();
                    errors = JsonSerializer.Deserialize<ApiError[]>(ref reader, options);
                }
                else
                {
                    reader.Read();
                    reader.Skip();
                }
            }

            if (!hasData && errors == null)
                throw new JsonException("An API response has neither \"data\" nor \"errors\".");
            return new ApiResponse<T>(data, errors);
        }

        public override void Write(Utf8JsonWriter writer, ApiResponse<T> value, JsonSerializerOptions options)
        {
            writer.WriteStartObject();
            writer.WritePropertyName("data");
            JsonSerializer.Serialize(writer, value.Data, options);
            writer.WritePropertyName("errors");
            JsonSerializer.Serialize(writer, value.Errors, options);
            writer.WriteEndObject();
        }
    }
}
