using System.Text.Json;
using System.Text.Json.Serialization;

/// <summary>
/// The JSON form of the time a wallet transaction was made (ResultJsonContext.WalletTransaction.cs's createdAt): an
/// ISO 8601 text.
/// </summary>
internal sealed class DateTimeConverter : JsonConverter<DateTime>
{
    public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => reader.GetDateTime();

    public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options) => writer.WriteStringValue(value);
}
