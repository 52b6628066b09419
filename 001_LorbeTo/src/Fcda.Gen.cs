[System.Text.Json.Serialization.JsonSourceGenerationOptions(IncludeFields = true, Converters = [typeof(PayloadConverter), typeof(ResponseConverter)])]
[global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "9.0.12.31616")]
internal sealed partial class RequestJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Both type-info fields start null and are filled on first read of the matching public
    /// property. After that, every serialization of that request type reuses the same metadata.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiVersionComponent.QueryVariables>>? _QueryVariablesRequestTypeInfo;
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiPayloadComponent.OperationInput>>? _OperationPayloadRequestTypeInfo;

    /// <summary>
    /// Builds the eight property descriptors for GraphQlRequest&lt;GaVariables&gt;. Only Query and
    /// Variables are written, as "query" and "variables". The other six entries are Always-ignored,
    /// so HasBody and the inherited request fields never appear in the payload.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GetVariableMapProperties(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array length must equal the number of slots filled below. A slot left null would
        // fail when the serializer reads the property list.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(GraphQlRequest<GaVariables>),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "HasBody",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(GraphQlRequest<GaVariables>).GetProperty("HasBody", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), [], null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GraphQlRequest<GaVariables>),
            Converter = null,
            Getter = static (obj) => ((GraphQlRequest<GaVariables>)obj).Query,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Query",
            JsonPropertyName = "query",
            AttributeProviderFactory = static () => typeof(GraphQlRequest<GaVariables>).GetProperty("Query", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
        // Marks Query as non-nullable on read. When the options respect nullable annotations, a
        // null Query makes the metadata path throw instead of writing "query": null.
        properties[1].IsGetNullable = false;
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<GaVariables> info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<GaVariables>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GraphQlRequest<GaVariables>),
            Converter = null,
            Getter = static (obj) => ((GraphQlRequest<GaVariables>)obj).Variables,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Variables",
            JsonPropertyName = "variables",
            AttributeProviderFactory = static () => typeof(GraphQlRequest<GaVariables>).GetProperty("Variables", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(GaVariables), [], null),
        };
        // Variables has no IgnoreCondition, so a null Variables is still written as "variables":
        // null under default options rather than being dropped.
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<GaVariables>(options, info3);
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<VelvoTix.Collections.DictionarySlim<string, string>> info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<VelvoTix.Collections.DictionarySlim<string, string>>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Headers",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Headers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(VelvoTix.Collections.DictionarySlim<string, string>), [], null),
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<VelvoTix.Collections.DictionarySlim<string, string>>(options, info4);
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<VelvoTix.Enums.EnumFlags<RequestFlag>> info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<VelvoTix.Enums.EnumFlags<RequestFlag>>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Flags",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Flags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(VelvoTix.Enums.EnumFlags<RequestFlag>), [], null),
        };
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<VelvoTix.Enums.EnumFlags<RequestFlag>>(options, info5);
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Url",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Url", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
        };
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
        properties[5].IsGetNullable = false;
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<RequestMethod> info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<RequestMethod>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Method",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Method", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(RequestMethod), [], null),
        };
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<RequestMethod>(options, info7);
        properties[6].IsGetNullable = false;
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), [], null),
        };
        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info8);
        return properties;
    }
    /// <summary>
    /// Goes through Options.GetTypeInfo rather than calling the create method directly. Any
    /// resolver configured on the options therefore gets a chance to supply the metadata first. Two
    /// threads racing on ??= only repeat the lookup.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiVersionComponent.QueryVariables>> QueryVariablesRequestTypeInfo
    {
        get => _QueryVariablesRequestTypeInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiVersionComponent.QueryVariables>>)Options.GetTypeInfo(typeof(GraphQlRequest<ApiVersionComponent.QueryVariables>));
    }
    /// <summary>
    /// Produces the metadata for GraphQlRequest&lt;QueryVariables&gt;. If a converter for this type
    /// is registered at runtime, that converter is used and the object description below is
    /// skipped.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiVersionComponent.QueryVariables>> CreateQueryVariablesTypeInfo(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.JsonSerializerOptions @as = options;
        // A converter for this exact type found in the options takes priority over the built-in
        // object description. In that case neither the property list nor WriteQueryVariables is
        // used.
        if (!TryGetTypeInfoForRuntimeCustomConverter<GraphQlRequest<ApiVersionComponent.QueryVariables>>(@as, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiVersionComponent.QueryVariables>>? jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<GraphQlRequest<ApiVersionComponent.QueryVariables>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<GraphQlRequest<ApiVersionComponent.QueryVariables>>()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = (_) => GetQueryVariablesProperties(@as),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = WriteQueryVariables,
            };
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<GraphQlRequest<ApiVersionComponent.QueryVariables>>(@as, objectInfo);
            // Null defers number handling to the options instead of overriding it for this type.
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        // Records this context as the source of the metadata. The serializer uses this when
        // deciding whether the SerializeHandler may be used with the given options.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Same layout as GetVariableMapProperties but typed for QueryVariables. Index order is the
    /// order properties are written on the metadata path, so query comes before variables.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GetQueryVariablesProperties(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(GraphQlRequest<ApiVersionComponent.QueryVariables>),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "HasBody",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiVersionComponent.QueryVariables>).GetProperty("HasBody", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), [], null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GraphQlRequest<ApiVersionComponent.QueryVariables>),
            Converter = null,
            Getter = static (obj) => ((GraphQlRequest<ApiVersionComponent.QueryVariables>)obj).Query,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Query",
            JsonPropertyName = "query",
            AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiVersionComponent.QueryVariables>).GetProperty("Query", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
        // Same rule as the other Query descriptor: a null Query throws on this path only when
        // nullable annotations are respected.
        properties[1].IsGetNullable = false;
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ApiVersionComponent.QueryVariables> info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ApiVersionComponent.QueryVariables>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GraphQlRequest<ApiVersionComponent.QueryVariables>),
            Converter = null,
            Getter = static (obj) => ((GraphQlRequest<ApiVersionComponent.QueryVariables>)obj).Variables,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Variables",
            JsonPropertyName = "variables",
            AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiVersionComponent.QueryVariables>).GetProperty("Variables", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ApiVersionComponent.QueryVariables), [], null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ApiVersionComponent.QueryVariables>(options, info3);
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<VelvoTix.Collections.DictionarySlim<string, string>> info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<VelvoTix.Collections.DictionarySlim<string, string>>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Headers",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Headers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(VelvoTix.Collections.DictionarySlim<string, string>), [], null),
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<VelvoTix.Collections.DictionarySlim<string, string>>(options, info4);
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<VelvoTix.Enums.EnumFlags<RequestFlag>> info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<VelvoTix.Enums.EnumFlags<RequestFlag>>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Flags",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Flags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(VelvoTix.Enums.EnumFlags<RequestFlag>), [], null),
        };
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<VelvoTix.Enums.EnumFlags<RequestFlag>>(options, info5);
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Url",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Url", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
        };
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
        // Has no effect while the property is Always-ignored. It only matters if the ignore
        // condition is ever removed.
        properties[5].IsGetNullable = false;
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<RequestMethod> info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<RequestMethod>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Method",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Method", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(RequestMethod), [], null),
        };
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<RequestMethod>(options, info7);
        properties[6].IsGetNullable = false;
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), [], null),
        };
        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info8);
        return properties;
    }
    /// <summary>
    /// Writes exactly {"query":&lt;Query&gt;,"variables":&lt;Variables&gt;} and nothing from
    /// HttpRequestData. For example, Query "q" with empty variables becomes
    /// {"query":"q","variables":{}}.
    /// </summary>
    private void WriteQueryVariables(global::System.Text.Json.Utf8JsonWriter writer, GraphQlRequest<ApiVersionComponent.QueryVariables> value)
    {
        // A null request becomes a JSON null, not an empty object. This keeps the writer's state
        // valid when the request sits inside a larger document.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // Utf8JsonWriter writes a JSON null for a null string, so this path emits "query": null
        // instead of throwing the way the metadata path can.
        writer.WriteString(QueryPropertyName, value.Query);
        // After a property name the writer expects exactly one value. SerializeQueryVariables must
        // therefore write a single value, including null for null variables. Otherwise
        // WriteEndObject below fails writer validation.
        writer.WritePropertyName(VariablesPropertyName);
        SerializeQueryVariables(writer, value.Variables);
        writer.WriteEndObject();
    }
    /// <summary>
    /// Same lazy caching as QueryVariablesRequestTypeInfo, for requests whose variables are
    /// OperationInput.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiPayloadComponent.OperationInput>> OperationPayloadRequestTypeInfo
    {
        get => _OperationPayloadRequestTypeInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiPayloadComponent.OperationInput>>)Options.GetTypeInfo(typeof(GraphQlRequest<ApiPayloadComponent.OperationInput>));
    }
    /// <summary>
    /// Same shape as CreateQueryVariablesTypeInfo. Here the options are kept on a holder so that
    /// the lazily run GetPropertyInfos can reach them later.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiPayloadComponent.OperationInput>> CreateOperationPayloadTypeInfo(global::System.Text.Json.JsonSerializerOptions options)
    {
        OptionsHolder3 holder = new OptionsHolder3();
        // Must be assigned before the type info is created, because both the converter check and
        // GetPropertyInfos read holder.Options.
        holder.Options = options;
        if (!TryGetTypeInfoForRuntimeCustomConverter<GraphQlRequest<ApiPayloadComponent.OperationInput>>(holder.Options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiPayloadComponent.OperationInput>>? jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<GraphQlRequest<ApiPayloadComponent.OperationInput>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<GraphQlRequest<ApiPayloadComponent.OperationInput>>()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = holder.GetPropertyInfos,
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = (writer, value) =>
                {
                    if (value is null)
                    {
                        writer.WriteNullValue();
                        return;
                    }

                    writer.WriteStartObject();
                    writer.WriteString(QueryPropertyName, value.Query);
                    writer.WritePropertyName(VariablesPropertyName);
                    // Must write exactly one JSON value for the "variables" property so the
                    // enclosing object can be closed.
                    SerializeOperationInput(writer, value.Variables);
                    writer.WriteEndObject();
                },
            };
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<GraphQlRequest<ApiPayloadComponent.OperationInput>>(holder.Options, objectInfo);
            jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
        }

        // As above, ties the metadata to this context so the fast path stays eligible.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
