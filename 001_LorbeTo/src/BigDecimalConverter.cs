using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;
using Singulink.Numerics;

/// <summary>
/// Reads and writes a BigDecimal as a JSON number without going through decimal, which holds at
/// most 28 to 29 significant digits; a quoted number ("1.5") reads as well.
/// </summary>
internal sealed class BigDecimalConverter : JsonConverter<BigDecimal>
{
    public override BigDecimal Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType != JsonTokenType.Number && reader.TokenType != JsonTokenType.String)
            throw new JsonException($"A number was expected, not {reader.TokenType}.");
        var text = reader.TokenType == JsonTokenType.String ? reader.GetString()! : System.Text.Encoding.UTF8.GetString(reader.ValueSpan);
        if (!BigDecimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
            throw new JsonException($"'{text}' is not a number.");
        return value;
    }

    public override void Write(Utf8JsonWriter writer, BigDecimal value, JsonSerializerOptions options) =>
        writer.WriteRawValue(value.ToString(null, CultureInfo.InvariantCulture));
}
