using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The members of RequestJsonContext that its generated pieces use and none of them holds: the
/// constructor, the options it was generated with (IncludeFields, PayloadConverter and
/// ResponseConverter), the runtime-converter check, the encoded names and the property list that
/// every GraphQlRequest&lt;T&gt; shares. GetTypeInfo(Type) hands each type to the builder of the piece
/// that describes it; the type-resolver chain of RequestJsonContext.13.cs stays out of the build
/// (README), so a type that no built piece describes gets the reflection contract under the same
/// options.
/// </summary>
internal sealed partial class RequestJsonContext
{
    private static readonly JsonSerializerOptions contextOptions = new()
    {
        IncludeFields = true,
        Converters = { new PayloadConverter(), new ResponseConverter() }
    };

    private static readonly RequestJsonContext defaultContext = new(new JsonSerializerOptions(contextOptions));
    private static readonly DefaultJsonTypeInfoResolver UndescribedTypes = new();
    private static readonly JsonEncodedText QueryPropertyName = JsonEncodedText.Encode("query");
    private static readonly JsonEncodedText VariablesPropertyName = JsonEncodedText.Encode("variables");

    public RequestJsonContext(JsonSerializerOptions options) : base(options)
    {
    }

    public static RequestJsonContext Default => defaultContext;

    protected override JsonSerializerOptions GeneratedSerializerOptions => contextOptions;

    public override JsonTypeInfo? GetTypeInfo(Type type)
    {
        var options = Options;
        if (type == typeof(GraphQlRequest<ApiVersionComponent.QueryVariables>))
            return CreateQueryVariablesTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiPayloadComponent.OperationInput>))
            return CreateOperationPayloadTypeInfo(options);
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

    /// <summary>
    /// The eight properties of a GraphQlRequest&lt;T&gt;, as the pieces list them for each T: only
    /// Query ("query") and Variables ("variables") are written; HasBody and the HttpRequestData
    /// members are always ignored.
    /// </summary>
    private static JsonPropertyInfo[] CreateGraphQlRequestProperties<T>(JsonSerializerOptions options)
    {
        return
        [
            Ignored<GraphQlRequest<T>, bool>(options, nameof(GraphQlRequest<T>.HasBody), true),
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                DeclaringType = typeof(GraphQlRequest<T>),
                Getter = static obj => ((GraphQlRequest<T>)obj).Query,
                PropertyName = nameof(GraphQlRequest<T>.Query),
                JsonPropertyName = "query",
            }),
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<T>
            {
                IsProperty = true,
                IsPublic = true,
                DeclaringType = typeof(GraphQlRequest<T>),
                Getter = static obj => ((GraphQlRequest<T>)obj).Variables,
                PropertyName = nameof(GraphQlRequest<T>.Variables),
                JsonPropertyName = "variables",
            }),
            Ignored<HttpRequestData, VelvoTix.Collections.DictionarySlim<string, string>>(options, nameof(HttpRequestData.Headers), false),
            Ignored<HttpRequestData, VelvoTix.Enums.EnumFlags<RequestFlag>>(options, nameof(HttpRequestData.Flags), false),
            Ignored<HttpRequestData, string>(options, nameof(HttpRequestData.Url), false),
            Ignored<HttpRequestData, RequestMethod>(options, nameof(HttpRequestData.Method), false),
            Ignored<HttpRequestData, int>(options, nameof(HttpRequestData.Id), false),
        ];
    }

    private static JsonPropertyInfo Ignored<TDeclaring, TProperty>(JsonSerializerOptions options, string name, bool isVirtual) =>
        JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<TProperty>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = isVirtual,
            DeclaringType = typeof(TDeclaring),
            IgnoreCondition = JsonIgnoreCondition.Always,
            PropertyName = name,
        });

    private void SerializeQueryVariables(Utf8JsonWriter writer, ApiVersionComponent.QueryVariables? value) => JsonSerializer.Serialize(writer, value, Options);

    private void SerializeOperationInput(Utf8JsonWriter writer, ApiPayloadComponent.OperationInput? value) => JsonSerializer.Serialize(writer, value, Options);

    private sealed class OptionsHolder3
    {
        public JsonSerializerOptions Options = null!;

        internal JsonPropertyInfo[] GetPropertyInfos(JsonSerializerContext context) => CreateGraphQlRequestProperties<ApiPayloadComponent.OperationInput>(Options);
    }
}
