/*
 * Supplies System.Text.Json contract metadata and write handlers for several Payload<T> wrappers,
 * each of which carries one Result property that appears in JSON as "result". For most wrappers, a
 * public property lazily caches the JsonTypeInfo returned by Options.GetTypeInfo. A Create method
 * builds object metadata from four parts: a creator delegate that fills Result from args[0], a
 * property builder, a constructor-parameter builder and a serialize handler. The serialize
 * handlers write a one-property object and pass the Result value to the matching Serialize helper
 * of the class. A converter found through TryGetTypeInfoForRuntimeCustomConverter takes precedence
 * over the object metadata built here.
 */
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS8597
#pragma warning disable IL2026
#nullable disable

using r = System.Reflection;
using stj = System.Text.Json;
using stjs = System.Text.Json.Serialization;
using stjsm = System.Text.Json.Serialization.Metadata;

internal sealed partial class ResultJsonContext : stjs.JsonSerializerContext
{
    /// <summary>
    /// Describes Payload&lt;ApiSyncComponent.Branch&gt;.Result as the only property of the
    /// contract. The CLR name is "Result" and the JSON name is "result". The getter and setter cast
    /// the boxed payload and read or assign Result directly. Converter is null, so the converter
    /// for Branch is resolved from the options.
    /// </summary>
    private static stjsm.JsonPropertyInfo[] BuildBwiResultProperties(stj::JsonSerializerOptions options)
    {
        // One slot only, because Result is the sole member exposed. The parameter metadata at
        // position 0 must stay aligned with this single property.
        var properties = new stjsm.JsonPropertyInfo[1];
        var info = new stjsm.JsonPropertyInfoValues<ApiSyncComponent.Branch>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Payload<ApiSyncComponent.Branch>),
            Converter = null,
            Getter = static obj => ((global::Payload<global::ApiSyncComponent.Branch>)obj).Result,
            Setter = static (obj, value) => ((global::Payload<global::ApiSyncComponent.Branch>)obj).Result = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = @"Result",
            JsonPropertyName = @"result",
            AttributeProviderFactory = static () => typeof(Payload<ApiSyncComponent.Branch>).GetProperty(@"Result", r::BindingFlags.Instance | r::BindingFlags.Public | r::BindingFlags.NonPublic, null, typeof(ApiSyncComponent.Branch), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Binds the descriptor to the supplied options. The resulting property info reads and
        // writes through the Getter and Setter lambdas above.
        properties[0] = stjsm.JsonMetadataServices.CreatePropertyInfo<global::ApiSyncComponent.Branch>(options, info);

        return properties;
    }
    /// <summary>
    /// Writes a payload straight to the writer without going through a converter. A null payload
    /// becomes the JSON literal null rather than an empty object. Otherwise the output has the
    /// shape {"result": ...}, with the value written by SerializeBranch.
    /// </summary>
    private void SerializeBwiResult(stj::Utf8JsonWriter writer, Payload<ApiSyncComponent.Branch>? value)
    {
        if (value == null)
        {
            // A null payload returns early, so no object is started. For example, a null
            // Payload<Branch> yields just null.
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // Uses the shared ResultPropertyName rather than a literal. Its text should stay in step
        // with the JsonPropertyName "result" in the property metadata, so written and read names
        // agree.
        writer.WritePropertyName(ResultPropertyName);
        // Result is passed on as is, even when it is null. How it is written is up to
        // SerializeBranch.
        SerializeBranch(writer, value.Result);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Declares a single parameter named Result at position 0 with IsMemberInitializer set. The
    /// value is therefore applied through an object initializer instead of a constructor argument.
    /// Position 0 corresponds to args[0] in the creator delegates used for construction.
    /// </summary>
    private static stjsm.JsonParameterInfoValues[] BuildBwiResultParameters()
    {
        return new stjsm.JsonParameterInfoValues[]
        {
            new()
            {
                Name = @"Result",
                ParameterType = typeof(global::ApiSyncComponent.Branch),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public stjsm.JsonTypeInfo<Payload<ApiMetricsComponent.CacheSegment[]>> EntryArrayResultInfo
    {
        // Lazy cache: on the first read, the field is null, so Options.GetTypeInfo is asked for
        // the Payload<CacheSegment[]> contract and the result is cast and stored. Later reads
        // return the stored instance without another lookup.
        get => entryArrayResultInfo ??= (stjsm.JsonTypeInfo<Payload<ApiMetricsComponent.CacheSegment[]>>)Options.GetTypeInfo(typeof(Payload<ApiMetricsComponent.CacheSegment[]>));
    }

    /// <summary>
    /// Builds the contract for Payload&lt;ApiMetricsComponent.CacheSegment[]&gt;. The payload is
    /// deserialized only through the parameterized creator, because ObjectCreator is null. The
    /// creator takes the array from args[0] and sets it as Result in an object initializer.
    /// </summary>
    private stjsm.JsonTypeInfo<Payload<ApiMetricsComponent.CacheSegment[]>> CreateEntryArrayTypeInfo(stj::JsonSerializerOptions options)
    {
        // When the options hold a custom converter for this payload type, its type info is used as
        // is. In that case the object metadata below is never built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<Payload<ApiMetricsComponent.CacheSegment[]>>(options, out var jsonTypeInfo))
        {
            var objectInfo = new stjsm.JsonObjectInfoValues<Payload<ApiMetricsComponent.CacheSegment[]>>()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new Payload<ApiMetricsComponent.CacheSegment[]>
                {
                    Result = (ApiMetricsComponent.CacheSegment[])args[0],
                },
                PropertyMetadataInitializer = _ => BuildEntryArrayProperties(options),
                ConstructorParameterMetadataInitializer = BuildEntryArrayParameters,
                ConstructorAttributeProviderFactory = static () => typeof(Payload<ApiMetricsComponent.CacheSegment[]>).GetConstructor(r::BindingFlags.Instance | r::BindingFlags.Public | r::BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = SerializeEntryArrayResult,
            };

            // Assembles the object contract from the creator, the two metadata builders and
            // SerializeEntryArrayResult. The property builder is wrapped in a lambda so that it
            // captures these options.
            jsonTypeInfo = stjsm.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Null NumberHandling leaves number handling to whatever the options specify.
            jsonTypeInfo.NumberHandling = null;
        }

        // Runs on both branches, so even a converter-backed type info reports this context as its
        // resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static stjsm.JsonPropertyInfo[] BuildEntryArrayProperties(stj::JsonSerializerOptions options)
    {
        var properties = new stjsm.JsonPropertyInfo[1];
        // Unlike the Branch payload, the setter here always throws, because Result is handled as
        // init-only. A value can only arrive through the creator delegate together with
        // BuildEntryArrayParameters. Calling the setter directly raises InvalidOperationException.
        var info = new stjsm.JsonPropertyInfoValues<ApiMetricsComponent.CacheSegment[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Payload<ApiMetricsComponent.CacheSegment[]>),
            Converter = null,
            Getter = static obj => ((global::Payload<global::ApiMetricsComponent.CacheSegment[]>)obj).Result,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = @"Result",
            JsonPropertyName = @"result",
            AttributeProviderFactory = static () => typeof(Payload<ApiMetricsComponent.CacheSegment[]>).GetProperty(@"Result", r::BindingFlags.Instance | r::BindingFlags.Public | r::BindingFlags.NonPublic, null, typeof(ApiMetricsComponent.CacheSegment[]), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Creates the property info for the CacheSegment[] array; its element converter comes from
        // the options because Converter is null.
        properties[0] = stjsm.JsonMetadataServices.CreatePropertyInfo<ApiMetricsComponent.CacheSegment[]>(options, info);

        return properties;
    }
    /// <summary>
    /// Writes {"result": ...} for a CacheSegment array payload, with the array itself written by
    /// SerializeCacheSegmentArray. A null payload is written as null.
    /// </summary>
    private void SerializeEntryArrayResult(stj::Utf8JsonWriter writer, Payload<ApiMetricsComponent.CacheSegment[]>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(ResultPropertyName);
        // The array is handed over unchanged, and a null array is not intercepted here. For
        // example, a payload whose Result is null still opens the object and writes the property
        // name first.
        SerializeCacheSegmentArray(writer, value.Result);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Single member-initializer parameter at position 0 typed CacheSegment[]. It feeds args[0] in
    /// the creator of CreateEntryArrayTypeInfo.
    /// </summary>
    private static stjsm.JsonParameterInfoValues[] BuildEntryArrayParameters()
    {
        return new stjsm.JsonParameterInfoValues[]
        {
            new()
            {
                Name = @"Result",
                ParameterType = typeof(global::ApiMetricsComponent.CacheSegment[]),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public stjsm.JsonTypeInfo<Payload<ApiDefaultComponent.AssetCollectionsResponse>> RecordResultInfo
    {
        // Caches the Payload<ApiDefaultComponent.AssetCollectionsResponse> contract after the
        // first lookup through Options.GetTypeInfo.
        get => recordResultInfo ??= (stjsm.JsonTypeInfo<Payload<ApiDefaultComponent.AssetCollectionsResponse>>)Options.GetTypeInfo(typeof(Payload<ApiDefaultComponent.AssetCollectionsResponse>));
    }

    /// <summary>
    /// Same construction as the other payload contracts, applied to AssetCollectionsResponse. A
    /// runtime converter wins if one is present; otherwise object metadata is built with a
    /// parameterized creator that reads args[0].
    /// </summary>
    private stjsm.JsonTypeInfo<Payload<ApiDefaultComponent.AssetCollectionsResponse>> CreateRecordTypeInfo(stj::JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Payload<ApiDefaultComponent.AssetCollectionsResponse>>(options, out var jsonTypeInfo))
        {
            var objectInfo = new stjsm.JsonObjectInfoValues<Payload<ApiDefaultComponent.AssetCollectionsResponse>>()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new Payload<ApiDefaultComponent.AssetCollectionsResponse>
                {
                    Result = (ApiDefaultComponent.AssetCollectionsResponse)args[0],
                },
                PropertyMetadataInitializer = _ => BuildRecordProperties(options),
                ConstructorParameterMetadataInitializer = BuildRecordParameters,
                ConstructorAttributeProviderFactory = static () => typeof(Payload<ApiDefaultComponent.AssetCollectionsResponse>).GetConstructor(r::BindingFlags.Instance | r::BindingFlags.Public | r::BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = SerializeRecordResult,
            };

            // The generic argument is inferred from objectInfo here, whereas some later calls
            // spell it out; the call is the same.
            jsonTypeInfo = stjsm.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // Ties the resulting info to this context, whichever branch produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes Result for the AssetCollectionsResponse payload. Here the setter assigns directly,
    /// so the property can be written after construction as well as through the creator.
    /// </summary>
    private static stjsm.JsonPropertyInfo[] BuildRecordProperties(stj::JsonSerializerOptions options)
    {
        var properties = new stjsm.JsonPropertyInfo[1];
        var info = new stjsm.JsonPropertyInfoValues<ApiDefaultComponent.AssetCollectionsResponse>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Payload<ApiDefaultComponent.AssetCollectionsResponse>),
            Converter = null,
            Getter = static obj => ((global::Payload<ApiDefaultComponent.AssetCollectionsResponse>)obj).Result,
            Setter = static (obj, value) => ((global::Payload<ApiDefaultComponent.AssetCollectionsResponse>)obj).Result = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = @"Result",
            JsonPropertyName = @"result",
            AttributeProviderFactory = static () => typeof(Payload<ApiDefaultComponent.AssetCollectionsResponse>).GetProperty(@"Result", r::BindingFlags.Instance | r::BindingFlags.Public | r::BindingFlags.NonPublic, null, typeof(ApiDefaultComponent.AssetCollectionsResponse), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[0] = stjsm.JsonMetadataServices.CreatePropertyInfo<ApiDefaultComponent.AssetCollectionsResponse>(options, info);

        return properties;
    }
    /// <summary>
    /// Null payload gives null. Otherwise it writes an object holding one "result" property, whose
    /// value is produced by SerializeRecord.
    /// </summary>
    private void SerializeRecordResult(stj::Utf8JsonWriter writer, Payload<ApiDefaultComponent.AssetCollectionsResponse>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(ResultPropertyName);
        SerializeRecord(writer, value.Result);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Declares the AssetCollectionsResponse constructor parameter that matches args[0] in the
    /// creator of CreateRecordTypeInfo.
    /// </summary>
    private static stjsm.JsonParameterInfoValues[] BuildRecordParameters()
    {
        return new stjsm.JsonParameterInfoValues[]
        {
            new()
            {
                Name = @"Result",
                ParameterType = typeof(ApiDefaultComponent.AssetCollectionsResponse),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public stjsm.JsonTypeInfo<Payload<ApiHealthCheckComponent.Detail>> PayloadResultInfo
    {
        // Lazily resolves and keeps the Payload<ApiHealthCheckComponent.Detail> contract.
        get => payloadResultInfo ??= (stjsm.JsonTypeInfo<Payload<ApiHealthCheckComponent.Detail>>)Options.GetTypeInfo(typeof(Payload<ApiHealthCheckComponent.Detail>));
    }

    /// <summary>
    /// Builds object metadata for the health-check Detail payload, unless a runtime converter
    /// supplies its own type info.
    /// </summary>
    private stjsm.JsonTypeInfo<Payload<ApiHealthCheckComponent.Detail>> CreatePayloadTypeInfo2(stj::JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Payload<ApiHealthCheckComponent.Detail>>(options, out var jsonTypeInfo))
        {
            var objectInfo = new stjsm.JsonObjectInfoValues<Payload<ApiHealthCheckComponent.Detail>>()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new Payload<ApiHealthCheckComponent.Detail>
                {
                    Result = (ApiHealthCheckComponent.Detail)args[0],
                },
                PropertyMetadataInitializer = _ => BuildPayloadProperties(options),
                ConstructorParameterMetadataInitializer = BuildPayloadParameters,
                ConstructorAttributeProviderFactory = static () => typeof(Payload<ApiHealthCheckComponent.Detail>).GetConstructor(r::BindingFlags.Instance | r::BindingFlags.Public | r::BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = SerializePayloadResult,
            };

            // Passes the type argument explicitly. The object info still carries
            // SerializePayloadResult as its fast write path.
            jsonTypeInfo = stjsm.JsonMetadataServices.CreateObjectInfo<Payload<ApiHealthCheckComponent.Detail>>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The health-check Detail Result has an assigning setter, like the Branch and
    /// AssetCollectionsResponse payloads.
    /// </summary>
    private static stjsm.JsonPropertyInfo[] BuildPayloadProperties(stj::JsonSerializerOptions options)
    {
        var properties = new stjsm.JsonPropertyInfo[1];
        var info = new stjsm.JsonPropertyInfoValues<ApiHealthCheckComponent.Detail>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Payload<ApiHealthCheckComponent.Detail>),
            Converter = null,
            Getter = static obj => ((global::Payload<global::ApiHealthCheckComponent.Detail>)obj).Result,
            Setter = static (obj, value) => ((global::Payload<global::ApiHealthCheckComponent.Detail>)obj).Result = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = @"Result",
            JsonPropertyName = @"result",
            AttributeProviderFactory = static () => typeof(Payload<ApiHealthCheckComponent.Detail>).GetProperty(@"Result", r::BindingFlags.Instance | r::BindingFlags.Public | r::BindingFlags.NonPublic, null, typeof(ApiHealthCheckComponent.Detail), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[0] = stjsm.JsonMetadataServices.CreatePropertyInfo<ApiHealthCheckComponent.Detail>(options, info);

        return properties;
    }
    /// <summary>
    /// Emits null for a null payload. Otherwise it emits {"result": ...}, with the Detail value
    /// written by SerializeHealthCheckDetail.
    /// </summary>
    private void SerializePayloadResult(stj::Utf8JsonWriter writer, Payload<ApiHealthCheckComponent.Detail>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(ResultPropertyName);
        SerializeHealthCheckDetail(writer, value.Result);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Single member-initializer parameter at position 0 typed ApiHealthCheckComponent.Detail.
    /// </summary>
    private static stjsm.JsonParameterInfoValues[] BuildPayloadParameters()
    {
        return new stjsm.JsonParameterInfoValues[]
        {
            new()
            {
                Name = @"Result",
                ParameterType = typeof(global::ApiHealthCheckComponent.Detail),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public stjsm.JsonTypeInfo<Payload<ApiMockComponent.Detail>> DetailResultInfo
    {
        // Caches the Payload<ApiMockComponent.Detail> contract on first access.
        get => detailResultInfo ??= (stjsm.JsonTypeInfo<Payload<ApiMockComponent.Detail>>)Options.GetTypeInfo(typeof(Payload<ApiMockComponent.Detail>));
    }

    /// <summary>
    /// Builds the contract for the mock Detail payload. The creator is the only way to supply
    /// Result during deserialization, because the property setter below throws.
    /// </summary>
    private stjsm.JsonTypeInfo<Payload<ApiMockComponent.Detail>> CreateDetailTypeInfo2(stj::JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Payload<ApiMockComponent.Detail>>(options, out var jsonTypeInfo))
        {
            var objectInfo = new stjsm.JsonObjectInfoValues<Payload<ApiMockComponent.Detail>>()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new Payload<ApiMockComponent.Detail>
                {
                    Result = (ApiMockComponent.Detail)args[0],
                },
                PropertyMetadataInitializer = _ => BuildDetailProperties(options),
                ConstructorParameterMetadataInitializer = BuildDetailParameters,
                ConstructorAttributeProviderFactory = static () => typeof(Payload<ApiMockComponent.Detail>).GetConstructor(r::BindingFlags.Instance | r::BindingFlags.Public | r::BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = SerializeDetailResult,
            };

            // Assembles the object info with SerializeDetailResult as the write handler.
            jsonTypeInfo = stjsm.JsonMetadataServices.CreateObjectInfo<Payload<ApiMockComponent.Detail>>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds the single Result property for the mock Detail payload.
    /// </summary>
    private static stjsm.JsonPropertyInfo[] BuildDetailProperties(stj::JsonSerializerOptions options)
    {
        var properties = new stjsm.JsonPropertyInfo[1];
        // Result is treated as init-only here, as it is for the CacheSegment array payload: the
        // setter throws InvalidOperationException instead of assigning.
        var info = new stjsm.JsonPropertyInfoValues<ApiMockComponent.Detail>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Payload<ApiMockComponent.Detail>),
            Converter = null,
            Getter = static obj => ((global::Payload<global::ApiMockComponent.Detail>)obj).Result,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException(@"Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = @"Result",
            JsonPropertyName = @"result",
            AttributeProviderFactory = static () => typeof(Payload<ApiMockComponent.Detail>).GetProperty(@"Result", r::BindingFlags.Instance | r::BindingFlags.Public | r::BindingFlags.NonPublic, null, typeof(ApiMockComponent.Detail), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[0] = stjsm.JsonMetadataServices.CreatePropertyInfo<ApiMockComponent.Detail>(options, info);

        return properties;
    }
    /// <summary>
    /// Writes the mock Detail payload as a one-property object, or as null when the payload is
    /// null. The inner value is written by SerializeMockDetail.
    /// </summary>
    private void SerializeDetailResult(stj::Utf8JsonWriter writer, Payload<ApiMockComponent.Detail>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(ResultPropertyName);
        SerializeMockDetail(writer, value.Result);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Supplies the position-0 parameter read as args[0] when a mock Detail payload is created.
    /// </summary>
    private static stjsm.JsonParameterInfoValues[] BuildDetailParameters()
    {
        return new stjsm.JsonParameterInfoValues[]
        {
            new()
            {
                Name = @"Result",
                ParameterType = typeof(global::ApiMockComponent.Detail),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public stjsm.JsonTypeInfo<Payload<CartItem[]>> ChunkArrayResultInfo
    {
        // Caches in a field named envelopeCartItemsInfo even though the property is
        // ChunkArrayResultInfo. Any change has to keep the two tied together.
        get => envelopeCartItemsInfo ??= (stjsm.JsonTypeInfo<Payload<CartItem[]>>)Options.GetTypeInfo(typeof(Payload<CartItem[]>));
    }

    /// <summary>
    /// Builds the Payload&lt;CartItem[]&gt; contract, preferring a runtime converter when the
    /// options provide one.
    /// </summary>
    private stjsm.JsonTypeInfo<Payload<CartItem[]>> CreateChunkArrayTypeInfo(stj::JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Payload<CartItem[]>>(options, out var jsonTypeInfo))
        {
            var objectInfo = new stjsm.JsonObjectInfoValues<Payload<CartItem[]>>()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new Payload<CartItem[]>
                {
                    Result = (CartItem[])args[0],
                },
                PropertyMetadataInitializer = _ => BuildChunkArrayProperties(options),
                ConstructorParameterMetadataInitializer = BuildChunkArrayParameters,
                ConstructorAttributeProviderFactory = static () => typeof(Payload<CartItem[]>).GetConstructor(r::BindingFlags.Instance | r::BindingFlags.Public | r::BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = SerializeChunkArrayResult,
            };

            // Combines the creator, the metadata builders and SerializeChunkArrayResult into one
            // object info bound to the options.
            jsonTypeInfo = stjsm.JsonMetadataServices.CreateObjectInfo<Payload<CartItem[]>>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Result for the CartItem array payload has an assigning setter. Converter is null, so array
    /// handling comes from the options.
    /// </summary>
    private static stjsm.JsonPropertyInfo[] BuildChunkArrayProperties(stj::JsonSerializerOptions options)
    {
        var properties = new stjsm.JsonPropertyInfo[1];
        var info = new stjsm.JsonPropertyInfoValues<CartItem[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Payload<CartItem[]>),
            Converter = null,
            Getter = static obj => ((global::Payload<global::CartItem[]>)obj).Result,
            Setter = static (obj, value) => ((global::Payload<global::CartItem[]>)obj).Result = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = @"Result",
            JsonPropertyName = @"result",
            AttributeProviderFactory = static () => typeof(Payload<CartItem[]>).GetProperty(@"Result", r::BindingFlags.Instance | r::BindingFlags.Public | r::BindingFlags.NonPublic, null, typeof(CartItem[]), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[0] = stjsm.JsonMetadataServices.CreatePropertyInfo<CartItem[]>(options, info);

        return properties;
    }
    /// <summary>
    /// Writes {"result": ...} for a CartItem array payload, or null when the payload is null.
    /// SerializeCartItemArray writes the array contents.
    /// </summary>
    private void SerializeChunkArrayResult(stj::Utf8JsonWriter writer, Payload<CartItem[]>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(ResultPropertyName);
        SerializeCartItemArray(writer, value.Result);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Single member-initializer parameter typed CartItem[]; Position 0 matches args[0] in the
    /// creator of CreateChunkArrayTypeInfo.
    /// </summary>
    private static stjsm.JsonParameterInfoValues[] BuildChunkArrayParameters()
    {
        return new stjsm.JsonParameterInfoValues[]
        {
            new()
            {
                Name = @"Result",
                ParameterType = typeof(global::CartItem[]),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public stjsm.JsonTypeInfo<Payload<MediaAsset>> SummaryResultInfo
    {
        // Lazily caches the Payload<MediaAsset> contract in the field ayrTypeInfo, resolving it
        // through Options.GetTypeInfo only on the first read.
        get => ayrTypeInfo ??= (stjsm.JsonTypeInfo<Payload<MediaAsset>>)Options.GetTypeInfo(typeof(Payload<MediaAsset>));
    }
}
