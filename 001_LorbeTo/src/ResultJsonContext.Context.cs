using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The members of ResultJsonContext that its generated pieces use and none of them holds: the
/// constructor, the options it was generated with, the runtime-converter check and the cached
/// type infos. GetTypeInfo(Type) hands each type to the builder of the piece that describes it;
/// the type-resolver chain of ResultJsonContext.TypeResolver.cs stays out of the build (README), so a type
/// that no built piece describes gets the reflection contract under the same options.
/// </summary>
internal sealed partial class ResultJsonContext
{
    private static readonly DefaultJsonTypeInfoResolver UndescribedTypes = new();

    private JsonTypeInfo<bool?>? nullableBooleanTypeInfo;
    private JsonTypeInfo<Payload<decimal>>? decimalTypeInfo;
    private JsonTypeInfo<Payload<ApiThrottleComponent.TransactionPage>>? payloadTypeInfo;
    private JsonTypeInfo<ApiThrottleComponent.WalletTransaction[]>? transactionRecordArrayInfo;
    private JsonTypeInfo<Payload<ApiRequestBuilderComponent.DlbPayload[]>>? itemArrayTypeInfo;
    private JsonTypeInfo<Payload<ApiErrorMapperComponent.Record[]>>? recordArrayTypeInfo;
    private JsonTypeInfo<Payload<HttpHeaderComponent.BbgPayload>>? detailTypeInfo;
    private JsonTypeInfo<Payload<ApiDefaultComponent.AssetCollectionsResponse>>? recordResultInfo;
    private JsonTypeInfo<Payload<ApiHealthCheckComponent.Detail>>? payloadResultInfo;
    private JsonTypeInfo<Payload<ApiMockComponent.Detail>>? detailResultInfo;
    private JsonTypeInfo<Payload<CartItem[]>>? envelopeCartItemsInfo;
    private JsonTypeInfo<Payload<MediaAsset>>? ayrTypeInfo;
    private JsonTypeInfo<Payload<ApiMetricsComponent.CacheSegment[]>>? entryArrayResultInfo;
    private JsonTypeInfo<ApiResponse<Payload<HttpHeaderComponent.BbgPayload>>>? akhk;
    private JsonTypeInfo<ApiResponse<Payload<HttpRedirectComponent.BvcPayload>>>? akhl;
    private JsonTypeInfo<ApiResponse<Payload<ApiResponseParserComponent.DxoPayload[]>>>? akhm;
    private JsonTypeInfo<ApiResponse<Payload<WebSocketFrameComponent.DbePayload>>>? akhn;
    private JsonTypeInfo<ApiResponse<Payload<HttpCertificateComponent.AovPayload[]>>>? aovResultTypeInfo;
    private JsonTypeInfo<ApiResponse<Payload<ApiSyncComponent.BwjPayload>>>? bwjResultTypeInfo;
    private JsonTypeInfo<ApiResponse<Payload<ApiSyncComponent.BxqPayload>>>? bxqResultTypeInfo;
    private JsonTypeInfo<ApiResponse<Payload<ApiSyncComponent.BxoPayload>>>? bxoResultTypeInfo;
    private JsonTypeInfo<ApiResponse<Payload<ApiLocaleComponent.CaeItem[]>>>? akiq;
    private JsonTypeInfo<ApiResponse<Payload<ApiRefreshComponent.BdlItem>>>? akir;
    private JsonTypeInfo<ApiResponse<Payload<ApiTimeoutComponent.AcItem[]>>>? akis;
    private JsonTypeInfo<ApiResponse<Payload<ApiAuthTokenComponent.DataRecord[]>>>? akit;
    private JsonTypeInfo<Payload<ApiUserAgentComponent.StockItem[]>>? _resultStockItemsTypeInfo;
    private JsonTypeInfo<Payload<Invoices.CmbPayload>>? _resultInvoiceLineTypeInfo;
    private JsonTypeInfo<Payload<HttpProxyComponent.BoxModel>>? _resultParcelTypeInfo;
    private JsonTypeInfo<Payload<Customers.CustomerRecord[]>>? _resultCustomerRecordsTypeInfo;
    private JsonTypeInfo<Payload<HttpCertificateComponent.AovPayload[]>>? _resultSupplierRecordsTypeInfo;
    private JsonTypeInfo<Payload<Orders.BlwPayload>>? _resultOrderSummaryTypeInfo;
    private JsonTypeInfo<ApiResponse<Payload<ApiHealthCheckComponent.Detail>>>? akie;
    private JsonTypeInfo<ApiResponse<Payload<ApiMockComponent.Detail>>>? akif;
    private JsonTypeInfo<ApiResponse<Payload<CartItem[]>>>? akig;
    private JsonTypeInfo<ApiResponse<Payload<MediaAsset>>>? nodeResponseInfo;
    private JsonTypeInfo<ApiResponse<Payload<ApiHeaderComponent.AjiPayload>>>? _AjiEnvelopeTypeInfo;
    private JsonTypeInfo<ApiResponse<Payload<ApiSigningComponent.DataRecord17>>>? _DegEnvelopeTypeInfo;
    private JsonTypeInfo<ApiResponse<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>>>? _CompositeEnvelopeTypeInfo;
    private JsonTypeInfo<ApiResponse<Payload<ApiDownloadComponent.AksPayload>>>? _AksEnvelopeTypeInfo;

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
        if (type == typeof(Payload<ApiMetricsComponent.CacheSegment[]>))
            return CreateEntryArrayTypeInfo(options);
        if (type == typeof(Payload<ApiDefaultComponent.AssetCollectionsResponse>))
            return CreateRecordTypeInfo(options);
        if (type == typeof(Payload<ApiHealthCheckComponent.Detail>))
            return CreatePayloadTypeInfo2(options);
        if (type == typeof(Payload<ApiMockComponent.Detail>))
            return CreateDetailTypeInfo2(options);
        if (type == typeof(Payload<CartItem[]>))
            return CreateChunkArrayTypeInfo(options);
        if (type == typeof(ApiResponse<Payload<ApiErrorMapperComponent.Record[]>>))
            return CreateZkArrayEnvelopeInfo(options);
        if (type == typeof(ApiResponse<Payload<HttpHeaderComponent.BbgPayload>>))
            return CreateBbgEnvelopeInfo(options);
        if (type == typeof(ApiResponse<Payload<HttpRedirectComponent.BvcPayload>>))
            return CreateBvcEnvelopeInfo(options);
        if (type == typeof(ApiResponse<Payload<ApiResponseParserComponent.DxoPayload[]>>))
            return CreateDxoArrayEnvelopeInfo(options);
        if (type == typeof(ApiResponse<Payload<Customers.CustomerRecord[]>>))
            return BuildDakResultTypeInfo(options);
        if (type == typeof(ApiResponse<Payload<HttpCertificateComponent.AovPayload[]>>))
            return BuildAovResultTypeInfo(options);
        if (type == typeof(ApiResponse<Payload<ApiSyncComponent.BwjPayload>>))
            return BuildBwjResultTypeInfo(options);
        if (type == typeof(ApiResponse<Payload<ApiSyncComponent.BxqPayload>>))
            return BuildBxqResultTypeInfo(options);
        if (type == typeof(ApiResponse<Payload<ApiLocaleComponent.CaeItem[]>>))
            return CreateCaeResponseTypeInfo(options);
        if (type == typeof(ApiResponse<Payload<ApiRefreshComponent.BdlItem>>))
            return CreateBdlResponseTypeInfo(options);
        if (type == typeof(ApiResponse<Payload<ApiTimeoutComponent.AcItem[]>>))
            return CreateAcResponseTypeInfo(options);
        if (type == typeof(ApiResponse<Payload<ApiAuthTokenComponent.DataRecord[]>>))
            return CreateDdtResponseTypeInfo(options);
        if (type == typeof(ApiResponse<Payload<ApiHeaderComponent.AjiPayload>>))
            return CreateAjiEnvelopeInfo(options);
        if (type == typeof(ApiResponse<Payload<ApiSigningComponent.DataRecord17>>))
            return CreateDegEnvelopeInfo(options);
        if (type == typeof(ApiResponse<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>>))
            return CreateCompositeEnvelopeInfo(options);
        if (type == typeof(ApiResponse<Payload<ApiDownloadComponent.AksPayload>>))
            return CreateAksEnvelopeInfo(options);
        if (type == typeof(Payload<bool?>))
            return CreateNullableBoolTypeInfo(options);
        if (type == typeof(Payload<decimal>))
            return CreateDecimalTypeInfo(options);
        if (type == typeof(Payload<ApiThrottleComponent.TransactionPage>))
            return CreatePayloadTypeInfo(options);
        if (type == typeof(ApiThrottleComponent.WalletTransaction))
            return CreateWalletTransactionTypeInfo(options);
        if (type == typeof(Payload<ApiRequestBuilderComponent.DlbPayload[]>))
            return CreateItemArrayTypeInfo(options);
        if (type == typeof(Payload<ApiErrorMapperComponent.Record[]>))
            return CreateRecordArrayTypeInfo(options);
        if (type == typeof(Payload<HttpHeaderComponent.BbgPayload>))
            return CreateDetailTypeInfo(options);
        if (type == typeof(Payload<Orders.BlwPayload>))
            return CreateOrderSummaryTypeInfo(options);
        if (type == typeof(Payload<ApiUserAgentComponent.StockItem[]>))
            return CreateStockItemsTypeInfo(options);
        if (type == typeof(Payload<Invoices.CmbPayload>))
            return CreateInvoiceLineTypeInfo(options);
        if (type == typeof(Payload<HttpProxyComponent.BoxModel>))
            return CreateParcelTypeInfo(options);
        if (type == typeof(Payload<Customers.CustomerRecord[]>))
            return CreateCustomerRecordsTypeInfo(options);
        if (type == typeof(ApiResponse<Payload<ApiDefaultComponent.AssetCollectionsResponse>>))
            return CreateRecordResponseInfo(options);
        if (type == typeof(ApiResponse<Payload<ApiHealthCheckComponent.Detail>>))
            return CreateDetailResponseInfo(options);
        if (type == typeof(ApiResponse<Payload<ApiMockComponent.Detail>>))
            return CreateSummaryResponseInfo(options);
        if (type == typeof(ApiResponse<Payload<CartItem[]>>))
            return CreateItemsResponseInfo(options);
        if (type == typeof(ApiResponse<Payload<MediaAsset>>))
            return CreateNodeResponseInfo(options);
        if (type == typeof(ApiSyncComponent.ProjectToken))
            return CreateProjectTokenTypeInfo(options);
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
    /// A wallet transaction of the activity history, from the members and constructor that
    /// ResultJsonContext.WalletTransaction.cs describes (its JSON names: "__typename", "explorerUrl", "activities"…).
    /// </summary>
    private JsonTypeInfo<ApiThrottleComponent.WalletTransaction> CreateWalletTransactionTypeInfo(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiThrottleComponent.WalletTransaction>(options, out var typeInfo))
        {
            typeInfo = JsonMetadataServices.CreateObjectInfo(options, new JsonObjectInfoValues<ApiThrottleComponent.WalletTransaction>
            {
                ObjectWithParameterizedConstructorCreator = static args => new ApiThrottleComponent.WalletTransaction((ApiThrottleComponent.TransactionActivity[])args[0],
                    (bool)args[1], (bool)args[2], (ApiThrottleComponent.TransactionFee)args[3], (string)args[4], (DateTime)args[5], (int)args[6], (int)args[7],
                    (string)args[8], (string)args[9], (string[])args[10], (ApiThrottleComponent.ActionLink)args[11], (string[])args[12]),
                PropertyMetadataInitializer = _ => CreatePropertyInfos2(options),
                ConstructorParameterMetadataInitializer = CreateParameterInfos
            });
        }

        typeInfo.OriginatingResolver = this;
        return typeInfo;
    }

    /// <summary>
    /// The converter of a member (its converter attribute), made for the member's type when it is
    /// a converter factory.
    /// </summary>
    private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validateCanConvert)
    {
        if (validateCanConvert && !converter.CanConvert(type))
            throw new InvalidOperationException($"{converter.GetType()} does not convert {type}.");
        return converter is JsonConverterFactory factory ? factory.CreateConverter(type, options)! : converter;
    }

    private void SerializePrice(Utf8JsonWriter writer, ApiThrottleComponent.TransactionPage? value) => JsonSerializer.Serialize(writer, value, Options);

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

    private static readonly JsonEncodedText akud = JsonEncodedText.Encode("data");

    // The pieces name the same runtime-converter check under these names too.
    private static bool anja<T>(JsonSerializerOptions options, out JsonTypeInfo<T> typeInfo) => TryGetTypeInfoForRuntimeCustomConverter(options, out typeInfo);

    private static bool TryGetConverterTypeInfo<T>(JsonSerializerOptions options, out JsonTypeInfo<T> typeInfo) => TryGetTypeInfoForRuntimeCustomConverter(options, out typeInfo);

    /// <summary>
    /// Writes the errors of an answer as a JSON array (null when there are none).
    /// </summary>
    private void alyf(Utf8JsonWriter writer, ApiError[]? errors) => JsonSerializer.Serialize(writer, errors, Options);

    private void WriteErrorArray(Utf8JsonWriter writer, ApiError[]? errors) => alyf(writer, errors);

    /// <summary>
    /// Writes a Payload&lt;T&gt; as {"result": …}; a null payload is written as null.
    /// </summary>
    private void WritePayload<T>(Utf8JsonWriter writer, Payload<T>? value)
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

    /// <summary>
    /// Writes an ApiResponse&lt;T&gt; as {"data": …, "errors": […]}; a null answer is written as null.
    /// </summary>
    private void WriteApiResponse<T>(Utf8JsonWriter writer, ApiResponse<T>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        writer.WritePropertyName(akud);
        JsonSerializer.Serialize(writer, value.Data, Options);
        writer.WritePropertyName(errorsPropertyName);
        alyf(writer, value.Errors);
        writer.WriteEndObject();
    }

    /// <summary>
    /// The two fields of an ApiResponse&lt;T&gt;: Data ("data") and the inherited Errors ("errors").
    /// </summary>
    private static JsonPropertyInfo[] CreateApiResponseProperties<T>(JsonSerializerOptions options)
    {
        var errors = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ApiError[]>
        {
            IsProperty = false,
            IsPublic = true,
            DeclaringType = typeof(ResponseBase),
            Getter = static obj => ((ResponseBase)obj).Errors,
            PropertyName = nameof(ResponseBase.Errors),
            JsonPropertyName = "errors",
        });
        errors.IsGetNullable = false;
        errors.IsSetNullable = false;
        return
        [
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<T>
            {
                IsProperty = false,
                IsPublic = true,
                DeclaringType = typeof(ApiResponse<T>),
                Getter = static obj => ((ApiResponse<T>)obj).Data,
                PropertyName = nameof(ApiResponse<T>.Data),
                JsonPropertyName = "data",
            }),
            errors,
        ];
    }

    /// <summary>
    /// The constructor parameters of an ApiResponse&lt;T&gt;: data, then errors.
    /// </summary>
    private static JsonParameterInfoValues[] ApiResponseParameters<T>() =>
    [
        new JsonParameterInfoValues { Name = "data", ParameterType = typeof(T), Position = 0, IsNullable = true },
        new JsonParameterInfoValues { Name = "errors", ParameterType = typeof(ApiError[]), Position = 1 },
    ];

    // The writers of the "result" values and of the payloads that no built piece holds.
    private void WriteValue<T>(Utf8JsonWriter writer, T value) => JsonSerializer.Serialize(writer, value, Options);

    private void SerializeBranch(Utf8JsonWriter writer, ApiSyncComponent.Branch? value) => WriteValue(writer, value);

    private void SerializeCacheSegmentArray(Utf8JsonWriter writer, ApiMetricsComponent.CacheSegment[]? value) => WriteValue(writer, value);

    private void SerializeRecord(Utf8JsonWriter writer, ApiDefaultComponent.AssetCollectionsResponse? value) => WriteValue(writer, value);

    private void SerializeHealthCheckDetail(Utf8JsonWriter writer, ApiHealthCheckComponent.Detail? value) => WriteValue(writer, value);

    private void SerializeMockDetail(Utf8JsonWriter writer, ApiMockComponent.Detail? value) => WriteValue(writer, value);

    private void SerializeCartItemArray(Utf8JsonWriter writer, CartItem[]? value) => WriteValue(writer, value);

    private void WriteAcgPayload(Utf8JsonWriter writer, ApiEndpointComponent.AcgPayload? value) => WriteValue(writer, value);

    private void WriteBlwPayload(Utf8JsonWriter writer, Orders.BlwPayload? value) => WriteValue(writer, value);

    private void WriteStockItemArray(Utf8JsonWriter writer, ApiUserAgentComponent.StockItem[]? value) => WriteValue(writer, value);

    private void WriteCmbPayload(Utf8JsonWriter writer, Invoices.CmbPayload? value) => WriteValue(writer, value);

    private void WriteBoxModel(Utf8JsonWriter writer, HttpProxyComponent.BoxModel? value) => WriteValue(writer, value);

    private void WriteCustomerRecordArray(Utf8JsonWriter writer, Customers.CustomerRecord[]? value) => WriteValue(writer, value);

    private void SerializeBvcWrapper(Utf8JsonWriter writer, Payload<HttpRedirectComponent.BvcPayload>? value) => WritePayload(writer, value);

    private void SerializeDxoArrayWrapper(Utf8JsonWriter writer, Payload<ApiResponseParserComponent.DxoPayload[]>? value) => WritePayload(writer, value);

    private void WriteResultArray(Utf8JsonWriter writer, Payload<HttpCertificateComponent.AovPayload[]>? value) => WritePayload(writer, value);

    private void WriteResultNode(Utf8JsonWriter writer, Payload<ApiSyncComponent.BwjPayload>? value) => WritePayload(writer, value);

    private void WriteResultItem(Utf8JsonWriter writer, Payload<ApiSyncComponent.BxqPayload>? value) => WritePayload(writer, value);

    private void WriteReplyEnvelope(Utf8JsonWriter writer, Payload<ApiCookieStoreComponent.Bdt>? value) => WritePayload(writer, value);

    private void WriteItemArrayEnvelope(Utf8JsonWriter writer, Payload<ApiLocaleComponent.CaeItem[]>? value) => WritePayload(writer, value);

    private void WriteDocumentEnvelope(Utf8JsonWriter writer, Payload<ApiRefreshComponent.BdlItem>? value) => WritePayload(writer, value);

    private void WriteItemArray2(Utf8JsonWriter writer, Payload<ApiTimeoutComponent.AcItem[]>? value) => WritePayload(writer, value);

    private void WriteInvoiceRecord(Utf8JsonWriter writer, Payload<ApiRouteComponent.StakingSnapshot>? value) => WritePayload(writer, value);

    private void WriteReportRecord(Utf8JsonWriter writer, Payload<ApiHeaderComponent.AjiPayload>? value) => WritePayload(writer, value);

    private void WriteQueryResultEnvelope(Utf8JsonWriter writer, Payload<ApiSigningComponent.DataRecord17>? value) => WritePayload(writer, value);

    private void WriteTriple(Utf8JsonWriter writer, TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>? value) => WriteValue(writer, value);

    private void WriteApiErrors(Utf8JsonWriter writer, ApiError[]? errors) => alyf(writer, errors);

    private void WriteDataArray(Utf8JsonWriter writer, Payload<ApiAuthTokenComponent.DataRecord[]>? value) => WritePayload(writer, value);

    // The answers whose property list, parameters or writer no built piece holds.
    private static JsonPropertyInfo[] BuildDdtEnvelopeProperties(JsonSerializerOptions options) => CreateApiResponseProperties<Payload<ApiAuthTokenComponent.DataRecord[]>>(options);

    private static JsonParameterInfoValues[] DdtEnvelopeParameters() => ApiResponseParameters<Payload<ApiAuthTokenComponent.DataRecord[]>>();

    private static JsonPropertyInfo[] CreateRecordResponseProperties(JsonSerializerOptions options) => CreateApiResponseProperties<Payload<ApiDownloadComponent.AksPayload>>(options);

    private static JsonParameterInfoValues[] CreateRecordResponseParameters() => ApiResponseParameters<Payload<ApiDownloadComponent.AksPayload>>();

    private void SerializeRecordResponse(Utf8JsonWriter writer, ApiResponse<Payload<ApiDownloadComponent.AksPayload>>? value) => WriteApiResponse(writer, value);

    private static JsonPropertyInfo[] amef(JsonSerializerOptions options) => CreateApiResponseProperties<Payload<MediaAsset>>(options);

    private static JsonParameterInfoValues[] AyrResponseConstructorParameters() => ApiResponseParameters<Payload<MediaAsset>>();

    private void WriteAyrResponse(Utf8JsonWriter writer, ApiResponse<Payload<MediaAsset>>? value) => WriteApiResponse(writer, value);

    // The holders that carry the options to a lazily built property list.
    private sealed class DakOptionsHolder
    {
        public JsonSerializerOptions Options = null!;

        internal JsonPropertyInfo[] GetPropertyInfos(JsonSerializerContext context) => BuildDakResultProperties(Options);
    }

    private sealed class BwjOptionsHolder
    {
        public JsonSerializerOptions Options = null!;

        internal JsonPropertyInfo[] BuildPropertyInfos(JsonSerializerContext context) => BuildBwjResultProperties(Options);
    }

    /// <summary>
    /// The creators, getters and attribute providers that ResultJsonContext.CustomerResponses.cs caches here.
    /// </summary>
    private static class DelegateCache
    {
        public static Func<object[], ApiResponse<Payload<Customers.CustomerRecord[]>>>? DakResultCreator;
        public static Func<object[], ApiResponse<Payload<ApiSyncComponent.BwjPayload>>>? BwjResultCreator;
        public static Func<object[], ApiResponse<Payload<ApiSyncComponent.BxqPayload>>>? BxqResultCreator;
        public static Func<System.Reflection.ICustomAttributeProvider?>? AovResultConstructorProvider;
        public static Func<System.Reflection.ICustomAttributeProvider?>? AovResultDataFieldProvider;
        public static Func<System.Reflection.ICustomAttributeProvider?>? BwjResultConstructorProvider;
        public static Func<System.Reflection.ICustomAttributeProvider?>? BwjResultDataFieldProvider;
        public static Func<System.Reflection.ICustomAttributeProvider?>? BwjResultErrorsFieldProvider;
        public static Func<object, ApiError[]?>? BxqResultErrorsGetter;
    }
}
