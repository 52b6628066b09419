#pragma warning disable CS8669
internal sealed partial class ResultJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver {
    /// <summary>
    /// Builds the two member descriptors in a fixed order, data at index 0 and errors at index 1.
    /// The serializer uses them when reading, when writing without the direct handler, and to bind
    /// JSON names to the constructor parameters listed by BdtResponseParameters. Both members are
    /// fields (IsProperty false) with getters but no setters, so values reach a new object only
    /// through its constructor.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateBdtResponseProperties(global::System.Text.Json.JsonSerializerOptions options) {
        // Sized for exactly the two serialized members; a member added to ApiResponse would need a
        // slot here and an entry in the parameter list as well.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] array = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
        // The data field is described against the closed ApiResponse type, and the getter takes
        // object because the descriptor API is untyped. AttributeProviderFactory is a delegate
        // that finds the field by reflection among public and non-public instance fields only when
        // attributes are asked for.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Payload<global::ApiCookieStoreComponent.Bdt>> jsonPropertyInfoValues = new() {
            IsProperty =  false,
            IsPublic = true,
            IsVirtual =  false,
            DeclaringType = typeof(global::ApiResponse<global::Payload<global::ApiCookieStoreComponent.Bdt>>),
            Converter =  null,
            Getter = static (global::System.Object obj) => ((global::ApiResponse<global::Payload<global::ApiCookieStoreComponent.Bdt>>)obj).Data,
            Setter =  null,
            IgnoreCondition =  null,
            HasJsonInclude =  false,
            IsExtensionData =  false,
            NumberHandling =  null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = static () => typeof(global::ApiResponse<global::Payload<global::ApiCookieStoreComponent.Bdt>>).GetField("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        // Binds the descriptor to these options, so converter lookup for the payload type uses the
        // same options instance as the rest of the contract.
        array[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues);
        // Errors is described against ResponseBase, where the field is declared, so the getter
        // casts the response to that base type; the same errors descriptor recurs unchanged for
        // every response type here.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiError[]> jsonPropertyInfoValues1 = new() {
            IsProperty =  false,
            IsPublic = true,
            IsVirtual =  false,
            DeclaringType = typeof(global::ResponseBase),
            Converter =  null,
            Getter = static (global::System.Object obj) => ((global::ResponseBase)obj).Errors,
            Setter =  null,
            IgnoreCondition =  null,
            HasJsonInclude =  false,
            IsExtensionData =  false,
            NumberHandling =  null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = static () => typeof(global::ResponseBase).GetField("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        array[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues1);
        // Marks errors as non-nullable for both reading and writing, matching IsNullable false on
        // its constructor parameter, while data keeps the default and stays nullable; with
        // RespectNullableAnnotations enabled on the options, a null errors value is rejected
        // instead of passed through.
        array[1].IsGetNullable = false;
        array[1].IsSetNullable = false;
        return array;
    }

    /// <summary>
    /// Writes the response straight to the Utf8JsonWriter without consulting the property
    /// descriptors. A null response becomes the JSON literal null; otherwise an object is written
    /// with the member named by akud first and the member named by errorsPropertyName second.
    /// </summary>
    private void WriteBdtResponse(global::System.Text.Json.Utf8JsonWriter writer, global::ApiResponse<global::Payload<global::ApiCookieStoreComponent.Bdt>> value) {
        // A null top-level value must still produce one valid JSON token, so null is written and
        // the object braces are skipped entirely.
        if (value is null) {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        // The emitted names come from the stored akud and errorsPropertyName values, not from the
        // JsonPropertyName entries in the descriptors, so changing a name in one place does not
        // change it in the other.
        writer.WritePropertyName(akud);
        // The payload writer is chosen per payload type; value.Data is handed over unchecked, so
        // handling of a null payload lies with WriteReplyEnvelope.
        WriteReplyEnvelope(writer, value.Data);
        writer.WritePropertyName(errorsPropertyName);
        // Every response shape in this file passes its ApiError[] errors to the same alyf helper.
        alyf(writer, value.Errors);
        // Balances the WriteStartObject above; without it the writer would be left inside an
        // unclosed object.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the constructor's two parameters in call order. Position is the index into the
    /// args array that the parameterized creator casts, so this list, those casts and the
    /// constructor signature must agree. For example, the JSON member errors binds to the parameter
    /// named errors at Position 1 and arrives as (ApiError[]) args[1].
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BdtResponseParameters() {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues() {
                // data has no default and is nullable, so by default a missing or null data member
                // reaches the constructor as null.
                Name = "data",
                ParameterType = typeof(global::Payload<global::ApiCookieStoreComponent.Bdt>),
                Position = 0,
                HasDefaultValue =  false,
                DefaultValue =  null,
                IsNullable =  true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues() {
                // errors is flagged non-nullable, in line with the IsGetNullable and IsSetNullable
                // settings on its property descriptor.
                Name = "errors",
                ParameterType = typeof(global::ApiError[]),
                Position = 1,
                HasDefaultValue =  false,
                DefaultValue =  null,
                IsNullable =  false,
            },
        };
    }
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiLocaleComponent.CaeItem[]>>> CaeResponseTypeInfo {
        // Looks the contract up through Options on first read and keeps it in akiq; later reads
        // return that instance. The cast assumes Options yields the generic JsonTypeInfo for
        // exactly this closed type, and because ??= is not synchronized, concurrent first reads
        // may each do the lookup.
        get => akiq ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiLocaleComponent.CaeItem[]>>>)Options.GetTypeInfo(typeof(global::ApiResponse<global::Payload<global::ApiLocaleComponent.CaeItem[]>>));
    }

    /// <summary>
    /// Produces the Cae response contract: anja gets the first chance to supply it through its out
    /// parameter, and only when anja returns false is a new object contract assembled from this
    /// file's pieces.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiLocaleComponent.CaeItem[]>>> CreateCaeResponseTypeInfo(global::System.Text.Json.JsonSerializerOptions options) {
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiLocaleComponent.CaeItem[]>>> jsonTypeInfo;
        if (!anja(options, out jsonTypeInfo)) {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApiResponse<global::Payload<global::ApiLocaleComponent.CaeItem[]>>> jsonTypeInfo1 = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApiResponse<global::Payload<global::ApiLocaleComponent.CaeItem[]>>> {
                // ObjectCreator is null, so the type cannot be made empty and filled through
                // setters; deserialization gathers both member values first and then calls the
                // parameterized creator, which casts args[0] to the Cae payload and args[1] to the
                // errors array.
                ObjectCreator =  null,
                ObjectWithParameterizedConstructorCreator = static (global::System.Object[] args) => new global::ApiResponse<global::Payload<global::ApiLocaleComponent.CaeItem[]>>((global::Payload<global::ApiLocaleComponent.CaeItem[]>) args[0], (global::ApiError[]) args[1]),
                PropertyMetadataInitializer = (global::System.Text.Json.Serialization.JsonSerializerContext _) => CreateCaeResponseProperties(options),
                ConstructorParameterMetadataInitializer =  CaeResponseParameters,
                ConstructorAttributeProviderFactory = static () => typeof(global::ApiResponse<global::Payload<global::ApiLocaleComponent.CaeItem[]>>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type?[] { typeof(global::Payload<global::ApiLocaleComponent.CaeItem[]>), typeof(global::ApiError[]), }, null),
                SerializeHandler =  WriteCaeResponse,
            };
            // Combines the creator, the property and parameter initializers and the handler into
            // one JsonTypeInfo tied to options; the initializers are delegates, so they run later
            // when the serializer configures the contract, not at this point.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApiResponse<global::Payload<global::ApiLocaleComponent.CaeItem[]>>>(options, jsonTypeInfo1);
            // A default NumberHandling leaves number reading and writing for this type to the
            // options instead of a type-level override.
            jsonTypeInfo.NumberHandling = default;
        }
        // Set on both branches, so a contract supplied by anja is also marked as coming from this
        // context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Same two-member layout as the Bdt builder with the payload typed as
    /// Payload&lt;CaeItem[]&gt;. Index 0 must stay data and index 1 errors, because the nullability
    /// flags below are applied by index, not by name.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateCaeResponseProperties(global::System.Text.Json.JsonSerializerOptions options) {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] array = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Payload<global::ApiLocaleComponent.CaeItem[]>> jsonPropertyInfoValues = new() {
            IsProperty =  false,
            IsPublic = true,
            IsVirtual =  false,
            DeclaringType = typeof(global::ApiResponse<global::Payload<global::ApiLocaleComponent.CaeItem[]>>),
            Converter =  null,
            Getter = static (global::System.Object obj) => ((global::ApiResponse<global::Payload<global::ApiLocaleComponent.CaeItem[]>>)obj).Data,
            Setter =  null,
            IgnoreCondition =  null,
            HasJsonInclude =  false,
            IsExtensionData =  false,
            NumberHandling =  null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = static () => typeof(global::ApiResponse<global::Payload<global::ApiLocaleComponent.CaeItem[]>>).GetField("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        array[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues);
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiError[]> jsonPropertyInfoValues1 = new() {
            IsProperty =  false,
            IsPublic = true,
            IsVirtual =  false,
            DeclaringType = typeof(global::ResponseBase),
            Converter =  null,
            Getter = static (global::System.Object obj) => ((global::ResponseBase)obj).Errors,
            Setter =  null,
            IgnoreCondition =  null,
            HasJsonInclude =  false,
            IsExtensionData =  false,
            NumberHandling =  null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = static () => typeof(global::ResponseBase).GetField("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        array[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues1);
        array[1].IsGetNullable = false;
        // Were the members reordered, these flags would land on data instead of errors.
        array[1].IsSetNullable = false;
        return array;
    }

    /// <summary>
    /// Same shape as WriteBdtResponse; only the payload writer differs, here WriteItemArrayEnvelope
    /// for the CaeItem[] payload.
    /// </summary>
    private void WriteCaeResponse(global::System.Text.Json.Utf8JsonWriter writer, global::ApiResponse<global::Payload<global::ApiLocaleComponent.CaeItem[]>> value) {
        // Null check as in the other writers, so a null response yields a bare JSON null.
        if (value is null) {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        writer.WritePropertyName(akud);
        // Data may legitimately be null, since its constructor parameter allows it, and in that
        // case WriteItemArrayEnvelope receives null.
        WriteItemArrayEnvelope(writer, value.Data);
        writer.WritePropertyName(errorsPropertyName);
        alyf(writer, value.Errors);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Must give the same names and order the creator in CreateCaeResponseTypeInfo relies on when
    /// it reads args[0] as the Cae payload and args[1] as the errors array.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CaeResponseParameters() {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues() {
                Name = "data",
                ParameterType = typeof(global::Payload<global::ApiLocaleComponent.CaeItem[]>),
                Position = 0,
                HasDefaultValue =  false,
                DefaultValue =  null,
                IsNullable =  true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues() {
                Name = "errors",
                ParameterType = typeof(global::ApiError[]),
                Position = 1,
                HasDefaultValue =  false,
                DefaultValue =  null,
                IsNullable =  false,
            },
        };
    }
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiRefreshComponent.BdlItem>>> BdlResponseTypeInfo {
        // Same caching as CaeResponseTypeInfo, but in the akir slot; each closed response type
        // needs its own slot, since a shared slot would hand one type's contract to another and
        // make the cast fail.
        get => akir ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiRefreshComponent.BdlItem>>>)Options.GetTypeInfo(typeof(global::ApiResponse<global::Payload<global::ApiRefreshComponent.BdlItem>>));
    }

    /// <summary>
    /// The payload here is a single BdlItem rather than an array; otherwise the contract is
    /// assembled exactly as for the Cae response.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiRefreshComponent.BdlItem>>> CreateBdlResponseTypeInfo(global::System.Text.Json.JsonSerializerOptions options) {
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiRefreshComponent.BdlItem>>> jsonTypeInfo;
        if (!anja(options, out jsonTypeInfo)) {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApiResponse<global::Payload<global::ApiRefreshComponent.BdlItem>>> jsonTypeInfo1 = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApiResponse<global::Payload<global::ApiRefreshComponent.BdlItem>>> {
                // The property initializer ignores its context argument and captures options, so
                // the property infos are built against the options passed to this method.
                ObjectCreator =  null,
                ObjectWithParameterizedConstructorCreator = static (global::System.Object[] args) => new global::ApiResponse<global::Payload<global::ApiRefreshComponent.BdlItem>>((global::Payload<global::ApiRefreshComponent.BdlItem>) args[0], (global::ApiError[]) args[1]),
                PropertyMetadataInitializer = (global::System.Text.Json.Serialization.JsonSerializerContext ctx) => CreateBdlResponseProperties(options),
                ConstructorParameterMetadataInitializer =  BdlResponseParameters,
                ConstructorAttributeProviderFactory = static () => typeof(global::ApiResponse<global::Payload<global::ApiRefreshComponent.BdlItem>>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type?[] { typeof(global::Payload<global::ApiRefreshComponent.BdlItem>), typeof(global::ApiError[]), }, null),
                SerializeHandler =  WriteBdlResponse,
            };
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApiResponse<global::Payload<global::ApiRefreshComponent.BdlItem>>>(options, jsonTypeInfo1);
            jsonTypeInfo.NumberHandling = default;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateBdlResponseProperties(global::System.Text.Json.JsonSerializerOptions options) {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] array = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
        // The getter casts to the closed ApiResponse<Payload<BdlItem>>, so each payload type needs
        // its own builder; an object of another closed type would throw InvalidCastException here.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Payload<global::ApiRefreshComponent.BdlItem>> jsonPropertyInfoValues = new() {
            IsProperty =  false,
            IsPublic = true,
            IsVirtual =  false,
            DeclaringType = typeof(global::ApiResponse<global::Payload<global::ApiRefreshComponent.BdlItem>>),
            Converter =  null,
            Getter = static (global::System.Object obj) => ((global::ApiResponse<global::Payload<global::ApiRefreshComponent.BdlItem>>)obj).Data,
            Setter =  null,
            IgnoreCondition =  null,
            HasJsonInclude =  false,
            IsExtensionData =  false,
            NumberHandling =  null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = static () => typeof(global::ApiResponse<global::Payload<global::ApiRefreshComponent.BdlItem>>).GetField("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        array[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues);
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiError[]> jsonPropertyInfoValues1 = new() {
            IsProperty =  false,
            IsPublic = true,
            IsVirtual =  false,
            DeclaringType = typeof(global::ResponseBase),
            Converter =  null,
            Getter = static (global::System.Object obj) => ((global::ResponseBase)obj).Errors,
            Setter =  null,
            IgnoreCondition =  null,
            HasJsonInclude =  false,
            IsExtensionData =  false,
            NumberHandling =  null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = static () => typeof(global::ResponseBase).GetField("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        array[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues1);
        array[1].IsGetNullable = false;
        array[1].IsSetNullable = false;
        return array;
    }

    /// <summary>
    /// Uses WriteDocumentEnvelope for the single-item payload; as in every writer in this file, the
    /// payload member comes first and errors second.
    /// </summary>
    private void WriteBdlResponse(global::System.Text.Json.Utf8JsonWriter writer, global::ApiResponse<global::Payload<global::ApiRefreshComponent.BdlItem>> value) {
        if (value is null) {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        writer.WritePropertyName(akud);
        WriteDocumentEnvelope(writer, value.Data);
        writer.WritePropertyName(errorsPropertyName);
        alyf(writer, value.Errors);
        writer.WriteEndObject();
    }

    /// <summary>
    /// The Payload&lt;BdlItem&gt; type at Position 0 must equal the first type passed to
    /// GetConstructor in CreateBdlResponseTypeInfo, or the constructor attribute lookup finds
    /// nothing and returns null.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BdlResponseParameters() {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues() {
                Name = "data",
                ParameterType = typeof(global::Payload<global::ApiRefreshComponent.BdlItem>),
                Position = 0,
                HasDefaultValue =  false,
                DefaultValue =  null,
                IsNullable =  true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues() {
                Name = "errors",
                ParameterType = typeof(global::ApiError[]),
                Position = 1,
                HasDefaultValue =  false,
                DefaultValue =  null,
                IsNullable =  false,
            },
        };
    }
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiTimeoutComponent.AcItem[]>>> AcResponseTypeInfo {
        // Cached in the akis slot, following the same lookup-once pattern as the other contract
        // properties.
        get => akis ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiTimeoutComponent.AcItem[]>>>)Options.GetTypeInfo(typeof(global::ApiResponse<global::Payload<global::ApiTimeoutComponent.AcItem[]>>));
    }

    /// <summary>
    /// Contract for a payload holding an AcItem[] array, built by the same anja-or-assemble
    /// sequence as the other response types.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiTimeoutComponent.AcItem[]>>> CreateAcResponseTypeInfo(global::System.Text.Json.JsonSerializerOptions options) {
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiTimeoutComponent.AcItem[]>>> jsonTypeInfo;
        if (!anja(options, out jsonTypeInfo)) {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApiResponse<global::Payload<global::ApiTimeoutComponent.AcItem[]>>> jsonTypeInfo1 = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApiResponse<global::Payload<global::ApiTimeoutComponent.AcItem[]>>> {
                // Besides the creator settings, the constructor attribute factory here looks up
                // the constructor by its exact (Payload<AcItem[]>, ApiError[]) signature among
                // public and non-public instance constructors, and runs only when those attributes
                // are requested.
                ObjectCreator =  null,
                ObjectWithParameterizedConstructorCreator = static (global::System.Object[] args) => new global::ApiResponse<global::Payload<global::ApiTimeoutComponent.AcItem[]>>((global::Payload<global::ApiTimeoutComponent.AcItem[]>) args[0], (global::ApiError[]) args[1]),
                PropertyMetadataInitializer = (global::System.Text.Json.Serialization.JsonSerializerContext _) => CreateAcResponseProperties(options),
                ConstructorParameterMetadataInitializer =  AcResponseParameters,
                ConstructorAttributeProviderFactory = static () => typeof(global::ApiResponse<global::Payload<global::ApiTimeoutComponent.AcItem[]>>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type?[] { typeof(global::Payload<global::ApiTimeoutComponent.AcItem[]>), typeof(global::ApiError[]), }, null),
                SerializeHandler =  WriteAcResponse,
            };
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApiResponse<global::Payload<global::ApiTimeoutComponent.AcItem[]>>>(options, jsonTypeInfo1);
            jsonTypeInfo.NumberHandling = default;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Two descriptors again, data for Payload&lt;AcItem[]&gt; at index 0 and errors at index 1,
    /// with the same index-based nullability flags as the other builders.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateAcResponseProperties(global::System.Text.Json.JsonSerializerOptions options) {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] array = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Payload<global::ApiTimeoutComponent.AcItem[]>> jsonPropertyInfoValues = new() {
            IsProperty =  false,
            IsPublic = true,
            IsVirtual =  false,
            DeclaringType = typeof(global::ApiResponse<global::Payload<global::ApiTimeoutComponent.AcItem[]>>),
            Converter =  null,
            Getter = static (global::System.Object obj) => ((global::ApiResponse<global::Payload<global::ApiTimeoutComponent.AcItem[]>>)obj).Data,
            Setter =  null,
            IgnoreCondition =  null,
            HasJsonInclude =  false,
            IsExtensionData =  false,
            NumberHandling =  null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = static () => typeof(global::ApiResponse<global::Payload<global::ApiTimeoutComponent.AcItem[]>>).GetField("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        array[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues);
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiError[]> jsonPropertyInfoValues1 = new() {
            IsProperty =  false,
            IsPublic = true,
            IsVirtual =  false,
            DeclaringType = typeof(global::ResponseBase),
            Converter =  null,
            Getter = static (global::System.Object obj) => ((global::ResponseBase)obj).Errors,
            Setter =  null,
            IgnoreCondition =  null,
            HasJsonInclude =  false,
            IsExtensionData =  false,
            NumberHandling =  null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = static () => typeof(global::ResponseBase).GetField("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        array[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues1);
        array[1].IsGetNullable = false;
        array[1].IsSetNullable = false;
        return array;
    }

    /// <summary>
    /// Writes the AcItem[] payload through WriteItemArray2, then errors through alyf, inside one
    /// object.
    /// </summary>
    private void WriteAcResponse(global::System.Text.Json.Utf8JsonWriter writer, global::ApiResponse<global::Payload<global::ApiTimeoutComponent.AcItem[]>> value) {
        if (value is null) {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        writer.WritePropertyName(akud);
        WriteItemArray2(writer, value.Data);
        writer.WritePropertyName(errorsPropertyName);
        alyf(writer, value.Errors);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Same positional contract as the other parameter lists: data at 0 nullable, errors at 1
    /// non-nullable, matching the casts in CreateAcResponseTypeInfo.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] AcResponseParameters() {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] {
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues() {
                Name = "data",
                ParameterType = typeof(global::Payload<global::ApiTimeoutComponent.AcItem[]>),
                Position = 0,
                HasDefaultValue =  false,
                DefaultValue =  null,
                IsNullable =  true,
            },
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues() {
                Name = "errors",
                ParameterType = typeof(global::ApiError[]),
                Position = 1,
                HasDefaultValue =  false,
                DefaultValue =  null,
                IsNullable =  false,
            },
        };
    }
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiAuthTokenComponent.DataRecord[]>>> DdtResponseTypeInfo {
        // Cached in the akit slot after the first lookup through Options.
        get => akit ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiAuthTokenComponent.DataRecord[]>>>)Options.GetTypeInfo(typeof(global::ApiResponse<global::Payload<global::ApiAuthTokenComponent.DataRecord[]>>));
    }

    /// <summary>
    /// Unlike the other builders here, the serialize handler is an inline lambda rather than a
    /// named Write method, and the property and parameter metadata come from
    /// BuildDdtEnvelopeProperties and DdtEnvelopeParameters.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiAuthTokenComponent.DataRecord[]>>> CreateDdtResponseTypeInfo(global::System.Text.Json.JsonSerializerOptions options) {
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiAuthTokenComponent.DataRecord[]>>> jsonTypeInfo;
        if (!anja(options, out jsonTypeInfo)) {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApiResponse<global::Payload<global::ApiAuthTokenComponent.DataRecord[]>>> jsonTypeInfo1 = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ApiResponse<global::Payload<global::ApiAuthTokenComponent.DataRecord[]>>> {
                // With no parameterless creator, reading again goes only through the two-argument
                // constructor, with args[0] cast to Payload<DataRecord[]> and args[1] to
                // ApiError[].
                ObjectCreator =  null,
                ObjectWithParameterizedConstructorCreator = static (global::System.Object[] args) => new global::ApiResponse<global::Payload<global::ApiAuthTokenComponent.DataRecord[]>>((global::Payload<global::ApiAuthTokenComponent.DataRecord[]>) args[0], (global::ApiError[]) args[1]),
                PropertyMetadataInitializer = (global::System.Text.Json.Serialization.JsonSerializerContext ctx) => BuildDdtEnvelopeProperties(options),
                ConstructorParameterMetadataInitializer =  DdtEnvelopeParameters,
                ConstructorAttributeProviderFactory = static () => typeof(global::ApiResponse<global::Payload<global::ApiAuthTokenComponent.DataRecord[]>>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type?[] { typeof(global::Payload<global::ApiAuthTokenComponent.DataRecord[]>), typeof(global::ApiError[]), }, null),
                SerializeHandler = (global::System.Text.Json.Utf8JsonWriter writer, global::ApiResponse<global::Payload<global::ApiAuthTokenComponent.DataRecord[]>> value) => {
                    // The lambda captures this, so it reads akud and errorsPropertyName and calls
                    // WriteDataArray and alyf on this instance, exactly as the named writers do.
                    if (value is null) {
                        writer.WriteNullValue();
                        return;
                    }
                    writer.WriteStartObject();
                    writer.WritePropertyName(akud);
                    // The DataRecord[] payload is written by WriteDataArray, which also receives a
                    // null Data unchanged.
                    WriteDataArray(writer, value.Data);
                    writer.WritePropertyName(errorsPropertyName);
                    alyf(writer, value.Errors);
                    writer.WriteEndObject();
                },
            };
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ApiResponse<global::Payload<global::ApiAuthTokenComponent.DataRecord[]>>>(options, jsonTypeInfo1);
            // As in the other builders, number handling is left to the options.
            jsonTypeInfo.NumberHandling = default;
        }
        // Applied whether the contract came from anja or was just assembled.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
#pragma warning restore CS8669
