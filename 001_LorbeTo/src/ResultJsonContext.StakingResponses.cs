/*
 * Supplies System.Text.Json source-generation metadata and direct writers for several ApiResponse
 * envelope types. Each envelope wraps a payload in a Data field next to an ApiError array in an
 * Errors field. For each envelope, a public TypeInfo property resolves and caches its metadata
 * through Options. A Create method builds the object metadata unless a custom converter supplies
 * it, and helper methods describe the two fields, the two-argument constructor used when reading,
 * and a writer that emits JSON without walking the property metadata. Both fields are described
 * without setters, so reading fills them only through constructor arguments.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal sealed partial class ResultJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Returns metadata for the two serialized members in a fixed order, Data at index 0 and Errors
    /// at index 1. The deserializer pairs these members with constructor parameters by name, so the
    /// names here must stay in step with DqwEnvelopeCtorParams.
    /// </summary>
    private static JsonPropertyInfo[] BuildDqwEnvelopeProperties(JsonSerializerOptions options)
    {
        // There are exactly two slots, one per serialized member. A new envelope member needs both
        // this array and the constructor parameter list to grow together.
        var properties = new JsonPropertyInfo[2];

        // Data is a public field (IsProperty false) declared on the closed ApiResponse type
        // itself. PropertyName is the member's own name, and JsonPropertyName "data" is the key
        // used in JSON. With Setter null, a read value reaches the object only as constructor
        // argument 0.
        var info0 = new JsonPropertyInfoValues<Payload<ApiRouteComponent.StakingSnapshot>>()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiResponse<Payload<ApiRouteComponent.StakingSnapshot>>),
            Converter = null,
            Getter = static obj => ((ApiResponse<Payload<ApiRouteComponent.StakingSnapshot>>)obj).Data,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = static () => typeof(ApiResponse<Payload<ApiRouteComponent.StakingSnapshot>>).GetField("Data", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
        };
        // Converter, IgnoreCondition and NumberHandling are left null, so the options decide how a
        // Payload of StakingSnapshot is converted, ignored or number-handled.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // Errors is declared on ResponseBase rather than on ApiResponse. The getter therefore
        // casts to the base class, and the attribute lookup reflects over ResponseBase. This block
        // repeats unchanged in every builder below.
        var info1 = new JsonPropertyInfoValues<ApiError[]>()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ResponseBase),
            Converter = null,
            Getter = static obj => ((ResponseBase)obj).Errors,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = static () => typeof(ResponseBase).GetField("Errors", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        // Marks Errors as non-nullable for both reading and writing. When the options respect
        // nullable annotations, a null Errors then fails instead of passing through. Data keeps
        // the default and may be null.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// A null response is written as the JSON null literal. Otherwise the writer emits an object
    /// with exactly two members, data first and errors second. For Data p and Errors [], the output
    /// is an object with the akud key holding p written by WriteInvoiceRecord, then the
    /// errorsPropertyName key holding []. The keys come from those two fields, not from the
    /// metadata above.
    /// </summary>
    private void WriteDqwEnvelope(Utf8JsonWriter writer, ApiResponse<Payload<ApiRouteComponent.StakingSnapshot>> value)
    {
        // Returning straight after the null literal keeps the writer balanced, because no object
        // has been started.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // Utf8JsonWriter needs exactly one value after each property name. WriteInvoiceRecord
        // supplies that value for value.Data.
        writer.WritePropertyName(akud);
        WriteInvoiceRecord(writer, value.Data);

        // Every envelope in this class writes its errors array through the same WriteApiErrors
        // call.
        writer.WritePropertyName(errorsPropertyName);
        WriteApiErrors(writer, value.Errors);

        // Closes the object opened above. Each non-null path starts the object and ends it here.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the constructor ApiResponse(data, errors) for reading. Each Position must equal
    /// the index the creator lambda reads, args[0] for data and args[1] for errors, and each Name
    /// ties the parameter to its member.
    /// </summary>
    private static JsonParameterInfoValues[] DqwEnvelopeCtorParams()
    {
        return new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues()
            {
                // Neither parameter has a default value, so an absent key passes null unless the
                // options require constructor parameters, in which case reading fails. Data is
                // nullable, while errors is non-nullable, matching the property metadata.
                Name = "data",
                ParameterType = typeof(Payload<ApiRouteComponent.StakingSnapshot>),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new JsonParameterInfoValues()
            {
                Name = "errors",
                ParameterType = typeof(ApiError[]),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };
    }

    /// <summary>
    /// Type metadata for ApiResponse&lt;Payload&lt;ApiHeaderComponent.AjiPayload&gt;&gt;.
    /// </summary>
    public JsonTypeInfo<ApiResponse<Payload<ApiHeaderComponent.AjiPayload>>> AjiEnvelopeTypeInfo
    {
        get
        {
            // On first access this asks Options for the metadata, casts it to the exact generic
            // type, and stores it in the backing field. Later accesses return the stored instance
            // without resolving again.
            return _AjiEnvelopeTypeInfo ??= (JsonTypeInfo<ApiResponse<Payload<ApiHeaderComponent.AjiPayload>>>)Options.GetTypeInfo(typeof(ApiResponse<Payload<ApiHeaderComponent.AjiPayload>>));
        }
    }

    /// <summary>
    /// Called with the options being configured. It returns either converter-based metadata from
    /// the helper or object metadata assembled from the builder, constructor description and writer
    /// for the AjiPayload envelope.
    /// </summary>
    private JsonTypeInfo<ApiResponse<Payload<ApiHeaderComponent.AjiPayload>>> CreateAjiEnvelopeInfo(JsonSerializerOptions options)
    {
        // When the helper yields metadata, that result is used as is. The object metadata,
        // constructor delegate and direct writer below are then never built for this type.
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiResponse<Payload<ApiHeaderComponent.AjiPayload>>>(options, out var jsonTypeInfo))
        {
            // ObjectCreator is null while a parameterized creator is set, so instances come only
            // from the two-argument constructor. Property and parameter metadata are handed over
            // as callbacks that the library invokes when it needs them, capturing the same
            // options.
            var objectInfo = new JsonObjectInfoValues<ApiResponse<Payload<ApiHeaderComponent.AjiPayload>>>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new ApiResponse<Payload<ApiHeaderComponent.AjiPayload>>((Payload<ApiHeaderComponent.AjiPayload>)args[0], (ApiError[])args[1]),
                PropertyMetadataInitializer = _ => BuildAjiEnvelopeProperties(options),
                ConstructorParameterMetadataInitializer = AjiEnvelopeCtorParams,
                ConstructorAttributeProviderFactory = static () => typeof(ApiResponse<Payload<ApiHeaderComponent.AjiPayload>>).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Payload<ApiHeaderComponent.AjiPayload>), typeof(ApiError[]) }, null),
                SerializeHandler = (writer, value) => WriteAjiEnvelope(writer, value),
            };

            // NumberHandling is null so the options' own number handling applies to this envelope.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // This is set on both branches, so the returned metadata names this context as its
        // resolver whether or not the helper supplied it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Same two-member layout as the staking builder, with AjiPayload as the payload type. Data
    /// sits at index 0 and Errors at index 1.
    /// </summary>
    private static JsonPropertyInfo[] BuildAjiEnvelopeProperties(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        // Getter reads the Data field after casting the boxed object to the AjiPayload envelope.
        // Setter is null, so reading fills it through constructor argument 0.
        var info0 = new JsonPropertyInfoValues<Payload<ApiHeaderComponent.AjiPayload>>()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiResponse<Payload<ApiHeaderComponent.AjiPayload>>),
            Converter = null,
            Getter = static obj => ((ApiResponse<Payload<ApiHeaderComponent.AjiPayload>>)obj).Data,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = static () => typeof(ApiResponse<Payload<ApiHeaderComponent.AjiPayload>>).GetField("Data", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new JsonPropertyInfoValues<ApiError[]>()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ResponseBase),
            Converter = null,
            Getter = static obj => ((ResponseBase)obj).Errors,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = static () => typeof(ResponseBase).GetField("Errors", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        // Errors is again declared non-nullable, so a null errors array is rejected when the
        // options enforce nullable annotations.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Same shape as the staking writer: a null response becomes a null literal. A non-null
    /// response becomes an object whose payload is written by WriteReportRecord.
    /// </summary>
    private void WriteAjiEnvelope(Utf8JsonWriter writer, ApiResponse<Payload<ApiHeaderComponent.AjiPayload>> value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WritePropertyName(akud);
        WriteReportRecord(writer, value.Data);

        writer.WritePropertyName(errorsPropertyName);
        WriteApiErrors(writer, value.Errors);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Positions 0 and 1 match args[0] and args[1] in the creator lambda of CreateAjiEnvelopeInfo.
    /// Swapping one without the other would cast an ApiError[] to the payload type and throw.
    /// </summary>
    private static JsonParameterInfoValues[] AjiEnvelopeCtorParams()
    {
        return new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues()
            {
                Name = "data",
                ParameterType = typeof(Payload<ApiHeaderComponent.AjiPayload>),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new JsonParameterInfoValues()
            {
                Name = "errors",
                ParameterType = typeof(ApiError[]),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };
    }

    /// <summary>
    /// Type metadata for ApiResponse&lt;Payload&lt;ApiSigningComponent.DataRecord17&gt;&gt;.
    /// </summary>
    public JsonTypeInfo<ApiResponse<Payload<ApiSigningComponent.DataRecord17>>> DegEnvelopeTypeInfo
    {
        get
        {
            // Caches the DataRecord17 envelope metadata in its own backing field, resolved once
            // through Options.
            return _DegEnvelopeTypeInfo ??= (JsonTypeInfo<ApiResponse<Payload<ApiSigningComponent.DataRecord17>>>)Options.GetTypeInfo(typeof(ApiResponse<Payload<ApiSigningComponent.DataRecord17>>));
        }
    }

    /// <summary>
    /// Follows the same converter check, object metadata and resolver assignment as the other
    /// Create methods, with DataRecord17 as the payload type.
    /// </summary>
    private JsonTypeInfo<ApiResponse<Payload<ApiSigningComponent.DataRecord17>>> CreateDegEnvelopeInfo(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiResponse<Payload<ApiSigningComponent.DataRecord17>>>(options, out var jsonTypeInfo))
        {
            // The constructor attribute provider looks up the constructor taking a Payload of
            // DataRecord17 and an ApiError[] by reflection, including non-public ones. Being
            // static and lazy, it runs only if attributes are requested.
            var objectInfo = new JsonObjectInfoValues<ApiResponse<Payload<ApiSigningComponent.DataRecord17>>>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new ApiResponse<Payload<ApiSigningComponent.DataRecord17>>((Payload<ApiSigningComponent.DataRecord17>)args[0], (ApiError[])args[1]),
                PropertyMetadataInitializer = _ => BuildDegEnvelopeProperties(options),
                ConstructorParameterMetadataInitializer = DegEnvelopeCtorParams,
                ConstructorAttributeProviderFactory = static () => typeof(ApiResponse<Payload<ApiSigningComponent.DataRecord17>>).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Payload<ApiSigningComponent.DataRecord17>), typeof(ApiError[]) }, null),
                SerializeHandler = (writer, value) => WriteDegEnvelope(writer, value),
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Leaves number handling to the options, as for the other envelopes.
            jsonTypeInfo.NumberHandling = null;
        }

        // Tags the metadata with this context on both the converter path and the built path.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes Data of type Payload of DataRecord17 and the shared Errors field, in that order.
    /// </summary>
    private static JsonPropertyInfo[] BuildDegEnvelopeProperties(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        var info0 = new JsonPropertyInfoValues<Payload<ApiSigningComponent.DataRecord17>>()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiResponse<Payload<ApiSigningComponent.DataRecord17>>),
            Converter = null,
            Getter = static obj => ((ApiResponse<Payload<ApiSigningComponent.DataRecord17>>)obj).Data,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = static () => typeof(ApiResponse<Payload<ApiSigningComponent.DataRecord17>>).GetField("Data", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new JsonPropertyInfoValues<ApiError[]>()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ResponseBase),
            Converter = null,
            Getter = static obj => ((ResponseBase)obj).Errors,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = static () => typeof(ResponseBase).GetField("Errors", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        // Errors is non-nullable for both get and set, the same as in every builder here.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// A null response becomes a null literal. Otherwise the payload is written by
    /// WriteQueryResultEnvelope between the same two keys used by the other writers.
    /// </summary>
    private void WriteDegEnvelope(Utf8JsonWriter writer, ApiResponse<Payload<ApiSigningComponent.DataRecord17>> value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WritePropertyName(akud);
        WriteQueryResultEnvelope(writer, value.Data);

        writer.WritePropertyName(errorsPropertyName);
        WriteApiErrors(writer, value.Errors);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Names and positions must agree with the Data and Errors metadata and with the creator
    /// lambda's argument order.
    /// </summary>
    private static JsonParameterInfoValues[] DegEnvelopeCtorParams()
    {
        return new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues()
            {
                Name = "data",
                ParameterType = typeof(Payload<ApiSigningComponent.DataRecord17>),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new JsonParameterInfoValues()
            {
                Name = "errors",
                ParameterType = typeof(ApiError[]),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };
    }

    /// <summary>
    /// Type metadata for ApiResponse&lt;TripleResult&lt;ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle&gt;&gt;.
    /// </summary>
    public JsonTypeInfo<ApiResponse<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>>> CompositeEnvelopeTypeInfo
    {
        get
        {
            // Caches metadata for the envelope whose data is a TripleResult of PoolSummary,
            // OfferList and BonusCycle instead of a Payload.
            return _CompositeEnvelopeTypeInfo ??= (JsonTypeInfo<ApiResponse<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>>>)Options.GetTypeInfo(typeof(ApiResponse<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>>));
        }
    }

    /// <summary>
    /// Same construction steps as the Payload envelopes. Only the first constructor argument, and
    /// the cast applied to args[0], is a TripleResult.
    /// </summary>
    private JsonTypeInfo<ApiResponse<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>>> CreateCompositeEnvelopeInfo(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiResponse<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>>>(options, out var jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<ApiResponse<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>>>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new ApiResponse<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>>((TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>)args[0], (ApiError[])args[1]),
                PropertyMetadataInitializer = _ => BuildCompositeEnvelopeProperties(options),
                ConstructorParameterMetadataInitializer = CompositeEnvelopeCtorParams,
                ConstructorAttributeProviderFactory = static () => typeof(ApiResponse<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>>).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>), typeof(ApiError[]) }, null),
                SerializeHandler = (writer, value) => WriteCompositeEnvelope(writer, value),
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Number handling is left null so the options' setting governs this envelope.
            jsonTypeInfo.NumberHandling = null;
        }

        // Tags the metadata with this context whichever branch produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Data is typed as the three-part TripleResult. Errors is declared on ResponseBase exactly as
    /// for the other envelopes.
    /// </summary>
    private static JsonPropertyInfo[] BuildCompositeEnvelopeProperties(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        var info0 = new JsonPropertyInfoValues<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>>()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiResponse<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>>),
            Converter = null,
            Getter = static obj => ((ApiResponse<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>>)obj).Data,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = static () => typeof(ApiResponse<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>>).GetField("Data", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new JsonPropertyInfoValues<ApiError[]>()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ResponseBase),
            Converter = null,
            Getter = static obj => ((ResponseBase)obj).Errors,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = static () => typeof(ResponseBase).GetField("Errors", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        // Errors stays non-nullable here too, so the options' nullable enforcement treats it the
        // same way in every envelope.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// A null response becomes a null literal. Otherwise WriteTriple writes the whole TripleResult
    /// as the single value after the akud key.
    /// </summary>
    private void WriteCompositeEnvelope(Utf8JsonWriter writer, ApiResponse<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>> value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WritePropertyName(akud);
        WriteTriple(writer, value.Data);

        writer.WritePropertyName(errorsPropertyName);
        WriteApiErrors(writer, value.Errors);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Parameter 0 is typed as the TripleResult and parameter 1 as ApiError[]. These must match the
    /// casts in CreateCompositeEnvelopeInfo's creator lambda.
    /// </summary>
    private static JsonParameterInfoValues[] CompositeEnvelopeCtorParams()
    {
        return new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues()
            {
                Name = "data",
                ParameterType = typeof(TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new JsonParameterInfoValues()
            {
                Name = "errors",
                ParameterType = typeof(ApiError[]),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };
    }

    /// <summary>
    /// Type metadata for ApiResponse&lt;Payload&lt;ApiDownloadComponent.AksPayload&gt;&gt;.
    /// </summary>
    public JsonTypeInfo<ApiResponse<Payload<ApiDownloadComponent.AksPayload>>> AksEnvelopeTypeInfo
    {
        get
        {
            // Caches the AksPayload envelope metadata after the first resolution through Options.
            return _AksEnvelopeTypeInfo ??= (JsonTypeInfo<ApiResponse<Payload<ApiDownloadComponent.AksPayload>>>)Options.GetTypeInfo(typeof(ApiResponse<Payload<ApiDownloadComponent.AksPayload>>));
        }
    }

    /// <summary>
    /// Unlike the envelopes above, this one hands off its property metadata, constructor parameters
    /// and direct writer to CreateRecordResponseProperties, CreateRecordResponseParameters and
    /// SerializeRecordResponse. The constructor delegate and attribute lookup still name the Aks
    /// types, so changing those shared methods changes this envelope too.
    /// </summary>
    private JsonTypeInfo<ApiResponse<Payload<ApiDownloadComponent.AksPayload>>> CreateAksEnvelopeInfo(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiResponse<Payload<ApiDownloadComponent.AksPayload>>>(options, out var jsonTypeInfo))
        {
            // SerializeHandler is given as a method group, so SerializeRecordResponse must accept
            // a writer and an ApiResponse of Payload of AksPayload for this to compile.
            var objectInfo = new JsonObjectInfoValues<ApiResponse<Payload<ApiDownloadComponent.AksPayload>>>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new ApiResponse<Payload<ApiDownloadComponent.AksPayload>>((Payload<ApiDownloadComponent.AksPayload>)args[0], (ApiError[])args[1]),
                PropertyMetadataInitializer = _ => CreateRecordResponseProperties(options),
                ConstructorParameterMetadataInitializer = CreateRecordResponseParameters,
                ConstructorAttributeProviderFactory = static () => typeof(ApiResponse<Payload<ApiDownloadComponent.AksPayload>>).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Payload<ApiDownloadComponent.AksPayload>), typeof(ApiError[]) }, null),
                SerializeHandler = SerializeRecordResponse,
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Number handling is inherited from the options, as for every envelope in this class.
            jsonTypeInfo.NumberHandling = null;
        }

        // As in each Create method, the context is recorded as the resolver before the metadata is
        // returned.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
