using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The members of RequestJsonContext that its generated pieces use and none of them holds: the
/// constructor, the options it was generated with (IncludeFields, PayloadConverter and
/// ResponseConverter), the runtime-converter check, the encoded names and the property list that
/// every GraphQlRequest&lt;T&gt; shares. GetTypeInfo(Type) hands each type to the builder of the piece
/// that describes it; the type-resolver chain of RequestJsonContext.TypeResolver.cs stays out of the build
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

    private JsonTypeInfo<GraphQlRequest<ApiConnectivityComponent.JsonPayload>>? _apuTypeInfo;
    private JsonTypeInfo<GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>>? _dnaTypeInfo;
    private JsonTypeInfo<GraphQlRequest<ApiConcurrencyComponent.QueryVariables>>? _requestTypeInfo4;
    private JsonTypeInfo<GraphQlRequest<ApiStreamComponent.ResultPayload>>? _resultTypeInfo2;
    private JsonTypeInfo<GraphQlRequest<ApiSyncComponent.VariablesContainer>>? _requestBodyTypeInfo;
    private JsonTypeInfo<GraphQlRequest<ApiSyncComponent.QueryVariables>>? _resultPayloadTypeInfo;
    private JsonTypeInfo<GraphQlRequest<ApiRetryComponent.QueryVariables>>? wkw;
    private JsonTypeInfo<GraphQlRequest<ApiCompressionComponent.PayloadBody>>? wkx;
    private JsonTypeInfo<GraphQlRequest<ApiFallbackComponent.ResultData>>? responseEnvelopeTypeInfo;
    private JsonTypeInfo<GraphQlRequest<ApiDeserializationComponent.RequestBody>>? variablesEnvelopeTypeInfo;
    private JsonTypeInfo<GraphQlRequest<ApiSyncComponent.BodyVariables>>? wjo;
    private JsonTypeInfo<GraphQlRequest<ApiSyncComponent.ResultVariables>>? wjp;
    private JsonTypeInfo<GraphQlRequest<RealtimeBackoffComponent.BscVariables>>? wju;
    private JsonTypeInfo<GraphQlRequest<ApiTokenStoreComponent.TokenQuery>>? wjv;
    private JsonTypeInfo<GraphQlRequest<ApiRefreshComponent.BdnVariables>>? _cadQueryTypeInfo;
    private JsonTypeInfo<GraphQlRequest<ApiLoggerComponent.DroVariables>>? _droQueryTypeInfo;
    private JsonTypeInfo<GraphQlRequest<ApiAuthTokenComponent.RequestVariables>>? s_PayloadTypeInfo2;
    private JsonTypeInfo<GraphQlRequest<ApiOfflineComponent.AddressGroupCollection>>? s_ExtendedPayloadTypeInfo;
    private JsonTypeInfo<GraphQlRequest<ApiNotificationComponent.DvcVariables>>? _dvcRequestTypeInfo;
    private JsonTypeInfo<GraphQlRequest<ApiLocalizationComponent.AzcVariables>>? _azcRequestTypeInfo;
    private JsonTypeInfo<GraphQlRequest<AccountId>>? queryRequestInfo;
    private JsonTypeInfo<GraphQlRequest<BodyVariables>>? variantRequestInfo;
    private JsonTypeInfo<ApiConnectivityComponent.JsonPayload>? jsonPayloadTypeInfo;
    private JsonTypeInfo<ApiTracingComponent.RequestVariables>? tracingVariablesTypeInfo;
    private JsonTypeInfo<ApiCompressionComponent.PayloadBody>? payloadBodyTypeInfo;
    private JsonTypeInfo<Customers.RequestVariables>? requestVariablesTypeInfo;
    private JsonTypeInfo<ApiHealthCheckComponent.InputVariables>? inputVariablesTypeInfo;
    private JsonTypeInfo<ApiLocaleComponent.CadVariables>? cadVariablesTypeInfo;
    private JsonTypeInfo<ApiRefreshComponent.BdnVariables>? bdnVariablesTypeInfo;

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
        if (type == typeof(GraphQlRequest<ApiConnectivityComponent.JsonPayload>))
            return CreateApuTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>))
            return CreateDnaTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiConcurrencyComponent.QueryVariables>))
            return CreateRequestTypeInfo5(options);
        if (type == typeof(GraphQlRequest<ApiStreamComponent.ResultPayload>))
            return CreateResultTypeInfo2(options);
        if (type == typeof(GraphQlRequest<ApiSyncComponent.VariablesContainer>))
            return CreateRequestBodyTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiSyncComponent.QueryVariables>))
            return CreateResultPayloadTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiRetryComponent.QueryVariables>))
            return CreateQueryVariablesTypeInfo2(options);
        if (type == typeof(GraphQlRequest<ApiCompressionComponent.PayloadBody>))
            return CreatePayloadBodyTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiDeserializationComponent.RequestBody>))
            return CreateVariablesEnvelopeTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiFallbackComponent.ResultData>))
            return CreateResponseEnvelopeTypeInfo(options);
        if (type == typeof(GraphQlRequest<HttpProxyComponent.BodyVariables>))
            return CreateBodyRequestInfo(options);
        if (type == typeof(GraphQlRequest<Customers.RequestVariables>))
            return CreateResponseRequestInfo(options);
        if (type == typeof(GraphQlRequest<ApiSyncComponent.BodyVariables>))
            return CreateQueryRequestTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiSyncComponent.ResultVariables>))
            return CreateBodyRequestTypeInfo(options);
        if (type == typeof(GraphQlRequest<RealtimeBackoffComponent.BscVariables>))
            return CreateBscRequestTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiTokenStoreComponent.TokenQuery>))
            return CreateCeoRequestTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiHealthCheckComponent.InputVariables>))
            return CreateRequestTypeInfo2(options);
        if (type == typeof(GraphQlRequest<HttpLoggingComponent.GraphQlVariables>))
            return CreateResultTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiRefreshComponent.BdnVariables>))
            return CreateCadQueryTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiLoggerComponent.DroVariables>))
            return CreateDroQueryTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiAuthTokenComponent.RequestVariables>))
            return GetPayloadTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiOfflineComponent.AddressGroupCollection>))
            return GetExtendedPayloadTypeInfo(options);
        if (type == typeof(GraphQlRequest<AccountId>))
            return CreateQueryRequestTypeInfo2(options);
        if (type == typeof(GraphQlRequest<BodyVariables>))
            return CreateVariantRequestTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiNotificationComponent.DvcVariables>))
            return CreateDvcRequestTypeInfo(options);
        if (type == typeof(GraphQlRequest<ApiLocalizationComponent.AzcVariables>))
            return CreateAzcRequestTypeInfo(options);
        return GetLostTypeInfo(type, options);
    }

    /// <summary>
    /// The requests whose property list and writer the built pieces hold but whose type info
    /// builder is lost; any other GraphQlRequest&lt;T&gt; gets the shared property list and writer, and
    /// any other type the reflection contract under the same options.
    /// </summary>
    private JsonTypeInfo? GetLostTypeInfo(Type type, JsonSerializerOptions options)
    {
        if (type == typeof(GraphQlRequest<GaVariables>))
            return CreateGraphQlRequestTypeInfo<GaVariables>(options, GetVariableMapProperties, WriteGraphQlRequest);
        if (type == typeof(GraphQlRequest<CartItem>))
            return CreateGraphQlRequestTypeInfo<CartItem>(options, CreateVariantPropertyInfos, WriteGraphQlRequest);
        if (type == typeof(GraphQlRequest<ApiUploadComponent.PoolIdDto>))
            return CreateGraphQlRequestTypeInfo<ApiUploadComponent.PoolIdDto>(options, CreateRequestProperties4, WriteRequestValue);
        if (type == typeof(GraphQlRequest<ApiSyncComponent.RequestPayload>))
            return CreateGraphQlRequestTypeInfo<ApiSyncComponent.RequestPayload>(options, CreateRequestBodyProperties, WriteRequestBodyValue);
        if (type == typeof(GraphQlRequest<ApiProxyComponent.QueryVariables>))
            return CreateGraphQlRequestTypeInfo<ApiProxyComponent.QueryVariables>(options, CreatePropertyInfosForVariables, WriteVariablesEnvelope);
        if (type == typeof(GraphQlRequest<Invoices.PayloadData>))
            return CreateGraphQlRequestTypeInfo<Invoices.PayloadData>(options, CreateQueryRequestProperties2, WriteQueryRequest2);
        if (type == typeof(GraphQlRequest<ApiDefaultComponent.AddressSearchRequest>))
            return CreateGraphQlRequestTypeInfo<ApiDefaultComponent.AddressSearchRequest>(options, CreateRequestPropertyInfos, WriteRequestWithVariables);
        if (type == typeof(GraphQlRequest<ApiLocaleComponent.CadVariables>))
            return CreateGraphQlRequestTypeInfo<ApiLocaleComponent.CadVariables>(options, CreateCadQueryProperties, SerializeCadQuery);
        if (type == typeof(GraphQlRequest<ApiDiagnosticsComponent.RequestVariables>))
            return CreateGraphQlRequestTypeInfo<ApiDiagnosticsComponent.RequestVariables>(options, CreateAbsRequestProperties, WriteAbsRequest);
        if (type == typeof(GraphQlRequest<ApiTracingComponent.RequestVariables>))
            return CreateGraphQlRequestTypeInfo<ApiTracingComponent.RequestVariables>(options, CreateRequestPropertyInfos4, WriteRequestVariables);
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(GraphQlRequest<>))
            return (JsonTypeInfo)SharedGraphQlRequestTypeInfo.MakeGenericMethod(type.GetGenericArguments()).Invoke(this, [options])!;
        return UndescribedTypes.GetTypeInfo(type, options);
    }

    private static readonly System.Reflection.MethodInfo SharedGraphQlRequestTypeInfo =
        typeof(RequestJsonContext).GetMethod(nameof(CreateSharedGraphQlRequestTypeInfo), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!;

    private JsonTypeInfo<GraphQlRequest<T>> CreateSharedGraphQlRequestTypeInfo<T>(JsonSerializerOptions options) =>
        CreateGraphQlRequestTypeInfo<T>(options, CreateGraphQlRequestProperties<T>, WriteGraphQlRequest);

    private JsonTypeInfo<GraphQlRequest<T>> CreateGraphQlRequestTypeInfo<T>(JsonSerializerOptions options, Func<JsonSerializerOptions, JsonPropertyInfo[]> properties,
        Action<Utf8JsonWriter, GraphQlRequest<T>> write)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<GraphQlRequest<T>>(options, out var jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, new JsonObjectInfoValues<GraphQlRequest<T>>
            {
                PropertyMetadataInitializer = _ => properties(options),
                SerializeHandler = write,
            });
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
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

    // The variables of each request, written through their own contract.
    private JsonTypeInfo<ApiConnectivityComponent.JsonPayload> JsonPayloadTypeInfo => jsonPayloadTypeInfo ??= (JsonTypeInfo<ApiConnectivityComponent.JsonPayload>)Options.GetTypeInfo(typeof(ApiConnectivityComponent.JsonPayload));

    private JsonTypeInfo<ApiTracingComponent.RequestVariables> blzw => tracingVariablesTypeInfo ??= (JsonTypeInfo<ApiTracingComponent.RequestVariables>)Options.GetTypeInfo(typeof(ApiTracingComponent.RequestVariables));

    private JsonTypeInfo<ApiCompressionComponent.PayloadBody> blzy => payloadBodyTypeInfo ??= (JsonTypeInfo<ApiCompressionComponent.PayloadBody>)Options.GetTypeInfo(typeof(ApiCompressionComponent.PayloadBody));

    private JsonTypeInfo<Customers.RequestVariables> RequestVariablesTypeInfo => requestVariablesTypeInfo ??= (JsonTypeInfo<Customers.RequestVariables>)Options.GetTypeInfo(typeof(Customers.RequestVariables));

    private JsonTypeInfo<ApiHealthCheckComponent.InputVariables> InputVariablesTypeInfo => inputVariablesTypeInfo ??= (JsonTypeInfo<ApiHealthCheckComponent.InputVariables>)Options.GetTypeInfo(typeof(ApiHealthCheckComponent.InputVariables));

    private JsonTypeInfo<ApiLocaleComponent.CadVariables> CadVariablesTypeInfo => cadVariablesTypeInfo ??= (JsonTypeInfo<ApiLocaleComponent.CadVariables>)Options.GetTypeInfo(typeof(ApiLocaleComponent.CadVariables));

    private JsonTypeInfo<ApiRefreshComponent.BdnVariables> BdnVariablesTypeInfo => bdnVariablesTypeInfo ??= (JsonTypeInfo<ApiRefreshComponent.BdnVariables>)Options.GetTypeInfo(typeof(ApiRefreshComponent.BdnVariables));

    // The pieces name the same runtime-converter check under these names too.
    private static bool ycu<T>(JsonSerializerOptions options, out JsonTypeInfo<T> typeInfo) => TryGetTypeInfoForRuntimeCustomConverter(options, out typeInfo);

    private static bool TryGetTypeInfoForRuntimeCustomization<T>(JsonSerializerOptions options, out JsonTypeInfo<T> typeInfo) => TryGetTypeInfoForRuntimeCustomConverter(options, out typeInfo);

    // The property lists that no built piece holds under these names.
    private static JsonPropertyInfo[] CreateResultProperties2(JsonSerializerOptions options) => CreateGraphQlRequestProperties<ApiStreamComponent.ResultPayload>(options);

    private static JsonPropertyInfo[] CreateVariablesRequestProperties2(JsonSerializerOptions options) => CreateGraphQlRequestProperties<HttpLoggingComponent.GraphQlVariables>(options);

    private static JsonPropertyInfo[] CreateDroQueryProperties(JsonSerializerOptions options) => CreateDrpWrapperProperties(options);

    private static JsonPropertyInfo[] CreateDuiRequestProperties(JsonSerializerOptions options) => CreateGraphQlRequestProperties<BodyVariables>(options);

    private static JsonPropertyInfo[] CreateAzcRequestProperties(JsonSerializerOptions options) => CreateGraphQlRequestProperties<ApiLocalizationComponent.AzcVariables>(options);

    /// <summary>
    /// Writes {"query": …, "variables": …} for the requests whose write handler no built piece
    /// holds; a null request is written as null.
    /// </summary>
    private void WriteGraphQlRequest<T>(Utf8JsonWriter writer, GraphQlRequest<T>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(QueryPropertyName, value.Query);
        writer.WritePropertyName(VariablesPropertyName);
        JsonSerializer.Serialize(writer, value.Variables, Options);
        writer.WriteEndObject();
    }

    private void WriteResultPayload(Utf8JsonWriter writer, GraphQlRequest<ApiStreamComponent.ResultPayload>? value) => WriteGraphQlRequest(writer, value);

    private void WriteBlrOperation(Utf8JsonWriter writer, GraphQlRequest<ApiFallbackComponent.ResultData>? value) => WriteGraphQlRequest(writer, value);

    private void WriteVariableBag(Utf8JsonWriter writer, GraphQlRequest<ApiOfflineComponent.AddressGroupCollection>? value) => WriteGraphQlRequest(writer, value);

    private void WriteAzcRequest(Utf8JsonWriter writer, GraphQlRequest<ApiLocalizationComponent.AzcVariables>? value) => WriteGraphQlRequest(writer, value);

    // The variables writers: each writes exactly one JSON value, null for null variables.
    private void WriteVariables<T>(Utf8JsonWriter writer, T value) => JsonSerializer.Serialize(writer, value, Options);

    private void SerializeQueryVariables(Utf8JsonWriter writer, ApiVersionComponent.QueryVariables? value) => WriteVariables(writer, value);

    private void SerializeQueryVariables(Utf8JsonWriter writer, ApiCacheKeyComponent.DiagnosticsReport? value) => WriteVariables(writer, value);

    private void WriteQueryVariables(Utf8JsonWriter writer, ApiConcurrencyComponent.QueryVariables? value) => WriteVariables(writer, value);

    private void WriteQueryVariables(Utf8JsonWriter writer, ApiSyncComponent.QueryVariables? value) => WriteVariables(writer, value);

    private void SerializeOperationInput(Utf8JsonWriter writer, ApiPayloadComponent.OperationInput? value) => WriteVariables(writer, value);

    private void WriteDroVariables(Utf8JsonWriter writer, ApiLoggerComponent.DroVariables? value) => WriteVariables(writer, value);

    private void WriteBatchVariables(Utf8JsonWriter writer, ApiUploadComponent.PoolIdDto? value) => WriteVariables(writer, value);

    private void WriteRequestPayload(Utf8JsonWriter writer, ApiSyncComponent.RequestPayload? value) => WriteVariables(writer, value);

    private void WriteVariablesContainer(Utf8JsonWriter writer, ApiSyncComponent.VariablesContainer? value) => WriteVariables(writer, value);

    private void xvr(Utf8JsonWriter writer, ApiRetryComponent.QueryVariables? value) => WriteVariables(writer, value);

    private void WritePayloadData(Utf8JsonWriter writer, Invoices.PayloadData? value) => WriteVariables(writer, value);

    private void WriteBodyVariables(Utf8JsonWriter writer, HttpProxyComponent.BodyVariables? value) => WriteVariables(writer, value);

    private void wyq(Utf8JsonWriter writer, ApiSyncComponent.QueryVariables? value) => WriteVariables(writer, value);

    private void wyv(Utf8JsonWriter writer, ApiSyncComponent.BodyVariables? value) => WriteVariables(writer, value);

    private void wza(Utf8JsonWriter writer, ApiSyncComponent.ResultVariables? value) => WriteVariables(writer, value);

    private void wzy(Utf8JsonWriter writer, ApiDefaultComponent.AddressSearchRequest? value) => WriteVariables(writer, value);

    private void xad(Utf8JsonWriter writer, RealtimeBackoffComponent.BscVariables? value) => WriteVariables(writer, value);

    private void xai(Utf8JsonWriter writer, ApiTokenStoreComponent.TokenQuery? value) => WriteVariables(writer, value);

    private void WriteCeoVariables(Utf8JsonWriter writer, ApiTokenStoreComponent.TokenQuery? value) => WriteVariables(writer, value);

    private void WriteGraphQlVariables(Utf8JsonWriter writer, HttpLoggingComponent.GraphQlVariables? value) => WriteVariables(writer, value);

    private void SerializeRequestVariables(Utf8JsonWriter writer, ApiAuthTokenComponent.RequestVariables? value) => WriteVariables(writer, value);

    private void WriteAbsVariables(Utf8JsonWriter writer, ApiDiagnosticsComponent.RequestVariables? value) => WriteVariables(writer, value);

    private void SerializeAccountId(Utf8JsonWriter writer, AccountId? value) => WriteVariables(writer, value);

    private void SerializeBodyVariables(Utf8JsonWriter writer, BodyVariables? value) => WriteVariables(writer, value);

    private void WriteDvcVariables(Utf8JsonWriter writer, ApiNotificationComponent.DvcVariables? value) => WriteVariables(writer, value);

    // The holders that carry the options to a lazily built property list.
    private sealed class OptionsHolder3
    {
        public JsonSerializerOptions Options = null!;

        internal JsonPropertyInfo[] GetPropertyInfos(JsonSerializerContext context) => CreateGraphQlRequestProperties<ApiPayloadComponent.OperationInput>(Options);
    }

    private sealed class ApuBuildState
    {
        public JsonSerializerOptions Options = null!;

        internal JsonPropertyInfo[] GetPropertyInfos(JsonSerializerContext context) => CreateApuWrapperProperties(Options);
    }

    private sealed class DnaBuildState
    {
        public JsonSerializerOptions Options = null!;

        internal JsonPropertyInfo[] CreatePropertyInfos(JsonSerializerContext context) => CreateRequestProperties3(Options);
    }

    private sealed class OptionsHolder
    {
        public JsonSerializerOptions Options = null!;

        internal JsonPropertyInfo[] CreateProperties(JsonSerializerContext context) => CreateGraphQlRequestProperties<ApiCompressionComponent.PayloadBody>(Options);
    }

    private sealed class OptionsHolder2
    {
        public JsonSerializerOptions Options = null!;

        internal JsonPropertyInfo[] CreatePropertyInfos(JsonSerializerContext context) => CreateGraphQlRequestProperties<Customers.RequestVariables>(Options);
    }

    private sealed class PropertyInfoFactory15
    {
        public JsonSerializerOptions Options = null!;

        internal JsonPropertyInfo[] CreateProperties(JsonSerializerContext context) => CreateGraphQlRequestProperties<ApiFallbackComponent.ResultData>(Options);
    }

    private sealed class PropertyInfoFactory31
    {
        public JsonSerializerOptions Options = null!;

        internal JsonPropertyInfo[] CreateProperties(JsonSerializerContext context) => CreateGraphQlRequestProperties<ApiOfflineComponent.AddressGroupCollection>(Options);
    }

    private sealed class PropertyInfoFactory48
    {
        public JsonSerializerOptions Options = null!;

        internal JsonPropertyInfo[] CreatePropertyInfos(JsonSerializerContext context) => CreateBodyRequestProperties2(Options);
    }

    private sealed class BodyRequestInitializer
    {
        public JsonSerializerOptions Options = null!;

        internal JsonPropertyInfo[] GetPropertyInfos(JsonSerializerContext context) => CreateGraphQlRequestProperties<ApiSyncComponent.ResultVariables>(Options);
    }

    /// <summary>
    /// The attribute providers of the request properties that RequestJsonContext.RealtimeBackoffRequest.cs caches here.
    /// </summary>
    private static class DelegateCache
    {
        private const System.Reflection.BindingFlags Members = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;

        public static Func<System.Reflection.ICustomAttributeProvider?>? zyp;
        public static Func<System.Reflection.ICustomAttributeProvider?>? zyt;
        public static Func<System.Reflection.ICustomAttributeProvider?>? zyx;
        public static Func<System.Reflection.ICustomAttributeProvider?>? zzf;
        public static Func<System.Reflection.ICustomAttributeProvider?>? zzh;

        public static class AccessorFactory
        {
            public static System.Reflection.ICustomAttributeProvider? acko() =>
                typeof(GraphQlRequest<ApiDefaultComponent.AddressSearchRequest>).GetProperty("HasBody", Members, null, typeof(bool), [], null);

            public static System.Reflection.ICustomAttributeProvider? acks() =>
                typeof(GraphQlRequest<ApiDefaultComponent.AddressSearchRequest>).GetProperty("Variables", Members, null, typeof(ApiDefaultComponent.AddressSearchRequest), [], null);

            public static System.Reflection.ICustomAttributeProvider? ackw() =>
                typeof(HttpRequestData).GetProperty("Method", Members, null, typeof(RequestMethod), [], null);

            public static System.Reflection.ICustomAttributeProvider? acle() =>
                typeof(HttpRequestData).GetProperty("Flags", Members, null, typeof(VelvoTix.Enums.EnumFlags<RequestFlag>), [], null);

            public static System.Reflection.ICustomAttributeProvider? aclg() =>
                typeof(HttpRequestData).GetProperty("Method", Members, null, typeof(RequestMethod), [], null);
        }
    }
}
