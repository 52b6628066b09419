using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The members of ResultJsonContext that its generated pieces use and none of them holds: the
/// constructor, the options it was generated with, the runtime-converter check and the cached
/// type infos. GetTypeInfo(Type) hands each type to the builder of the piece that describes it;
/// the type-resolver chain of ResultJsonContext.13.cs stays out of the build (README), so a type
/// that no built piece describes gets the reflection contract under the same options.
/// </summary>
internal sealed partial class ResultJsonContext
{
    private static readonly DefaultJsonTypeInfoResolver UndescribedTypes = new();

    private JsonTypeInfo<bool?>? nullableBooleanTypeInfo;
    private JsonTypeInfo<Payload<decimal>>? decimalTypeInfo;
    private JsonTypeInfo<Payload<ApiThrottleComponent.Price>>? payloadTypeInfo;
    private JsonTypeInfo<Payload<ApiRequestBuilderComponent.DlbPayload[]>>? itemArrayTypeInfo;
    private JsonTypeInfo<Payload<ApiErrorMapperComponent.Record[]>>? recordArrayTypeInfo;
    private JsonTypeInfo<Payload<HttpHeaderComponent.BbgPayload>>? detailTypeInfo;

    public ResultJsonContext(JsonSerializerOptions options) : base(options)
    {
    }

    /// <summary>
    /// The shared context over a copy of contextOptions.
    /// </summary>
    public static ResultJsonContext Default => defaultContext;

    protected override JsonSerializerOptions GeneratedSerializerOptions => contextOptions;

    public JsonTypeInfo<bool?> NullableBooleanTypeInfo => nullableBooleanTypeInfo ??= (JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?));

    public override JsonTypeInfo? GetTypeInfo(Type type)
    {
        var options = Options;
        if (type == typeof(Payload<bool?>))
            return CreateNullableBoolTypeInfo(options);
        if (type == typeof(Payload<decimal>))
            return CreateDecimalTypeInfo(options);
        if (type == typeof(Payload<ApiThrottleComponent.Price>))
            return CreatePayloadTypeInfo(options);
        if (type == typeof(Payload<ApiRequestBuilderComponent.DlbPayload[]>))
            return CreateItemArrayTypeInfo(options);
        if (type == typeof(Payload<ApiErrorMapperComponent.Record[]>))
            return CreateRecordArrayTypeInfo(options);
        if (type == typeof(Payload<HttpHeaderComponent.BbgPayload>))
            return CreateDetailTypeInfo(options);
        return UndescribedTypes.GetTypeInfo(type, options);
    }

    /// <summary>
    /// A converter for exactly <typeparamref name="T"/> among the options' converters wins over the
    /// generated metadata: the type info is then built from that converter.
    /// </summary>
    private static bool TryGetTypeInfoForRuntimeCustomConverter<T>(JsonSerializerOptions options, out JsonTypeInfo<T> typeInfo)
    {
        foreach (var converter in options.Converters)
        {
            if (converter.CanConvert(typeof(T)))
            {
                var typed = converter is JsonConverterFactory factory ? factory.CreateConverter(typeof(T), options) : converter;
                if (typed != null)
                {
                    typeInfo = JsonMetadataServices.CreateValueInfo<T>(options, typed);
                    return true;
                }
            }
        }

        typeInfo = null!;
        return false;
    }

    private void SerializePrice(Utf8JsonWriter writer, ApiThrottleComponent.Price? value) => JsonSerializer.Serialize(writer, value, Options);

    private void SerializeDlbPayloads(Utf8JsonWriter writer, ApiRequestBuilderComponent.DlbPayload[]? value) => JsonSerializer.Serialize(writer, value, Options);

    private void SerializeRecords(Utf8JsonWriter writer, ApiErrorMapperComponent.Record[]? value) => JsonSerializer.Serialize(writer, value, Options);

    private void SerializeBbgWrapper(Utf8JsonWriter writer, Payload<HttpHeaderComponent.BbgPayload>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        writer.WritePropertyName(ResultPropertyName);
        JsonSerializer.Serialize(writer, value.Result, Options);
        writer.WriteEndObject();
    }

    private static JsonParameterInfoValues[] BbgConstructorParameters()
    {
        return
        [
            new JsonParameterInfoValues
            {
                Name = "Result",
                ParameterType = typeof(HttpHeaderComponent.BbgPayload),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true
            }
        ];
    }
}
