#pragma warning disable 1591

internal sealed partial class RequestJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateRequestBodyProperties(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> __info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiSyncComponent.RequestPayload>),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HasBody",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiSyncComponent.RequestPayload>).GetProperty("HasBody", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Boolean), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info0);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> __info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiSyncComponent.RequestPayload>),
            Converter = null,
            Getter = static (obj) => ((global::GraphQlRequest<global::ApiSyncComponent.RequestPayload>)obj).Query,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Query",
            JsonPropertyName = "query",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiSyncComponent.RequestPayload>).GetProperty("Query", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info1);
        properties[1].IsGetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiSyncComponent.RequestPayload> __info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiSyncComponent.RequestPayload>),
            Converter = null,
            Getter = static (obj) => ((global::GraphQlRequest<global::ApiSyncComponent.RequestPayload>)obj).Variables,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Variables",
            JsonPropertyName = "variables",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiSyncComponent.RequestPayload>).GetProperty("Variables", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::ApiSyncComponent.RequestPayload), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info2);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>> __info3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Headers",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Headers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Collections.DictionarySlim<global::System.String, global::System.String>), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info3);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>> __info4 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Flags",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Flags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Enums.EnumFlags<global::RequestFlag>), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info4);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> __info5 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Url",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Url", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info5);
        properties[5].IsGetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::RequestMethod> __info6 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Method",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Method", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::RequestMethod), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info6);
        properties[6].IsGetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> __info7 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info7);

        return properties;
    }

    private void WriteRequestBodyValue(global::System.Text.Json.Utf8JsonWriter writer, global::GraphQlRequest<global::ApiSyncComponent.RequestPayload> value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(QueryPropertyName, value.Query);
        writer.WritePropertyName(VariablesPropertyName);
        WriteRequestPayload(writer, value.Variables);
        writer.WriteEndObject();
    }

    /// <remarks>
    /// Runtime type: <see cref="global::GraphQlRequest{T}"/> of <see cref="global::ApiSyncComponent.VariablesContainer"/><br/>
    /// Type info type: <see cref="global::GraphQlRequest{T}"/> of <see cref="global::ApiSyncComponent.VariablesContainer"/>
    /// </remarks>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>> RequestBodyTypeInfo
    {
        get => _requestBodyTypeInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>>)Options.GetTypeInfo(typeof(global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>> CreateRequestBodyTypeInfo(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>> objectInfo;

        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>>(options, out objectInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>> __objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => CreateQueryRequestProperties3(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = WriteVariablesRequest2
            };

            objectInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>>(options, __objectInfo);
            objectInfo.NumberHandling = default;
        }

        objectInfo.OriginatingResolver = this;

        return objectInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateQueryRequestProperties3(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> __info0 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HasBody",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>).GetProperty("HasBody", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Boolean), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info0);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> __info1 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>),
            Converter = null,
            Getter = static (obj) => ((global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>)obj).Query,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Query",
            JsonPropertyName = "query",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>).GetProperty("Query", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info1);
        properties[1].IsGetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiSyncComponent.VariablesContainer> __info2 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>),
            Converter = null,
            Getter = static (obj) => ((global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>)obj).Variables,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Variables",
            JsonPropertyName = "variables",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer>).GetProperty("Variables", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::ApiSyncComponent.VariablesContainer), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info2);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>> __info3 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Headers",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Headers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Collections.DictionarySlim<global::System.String, global::System.String>), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info3);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>> __info4 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Flags",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Flags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Enums.EnumFlags<global::RequestFlag>), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info4);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> __info5 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Url",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Url", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info5);
        properties[5].IsGetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::RequestMethod> __info6 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Method",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Method", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::RequestMethod), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info6);
        properties[6].IsGetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> __info7 = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null)
        };

        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, __info7);

        return properties;
    }

    private void WriteVariablesRequest2(global::System.Text.Json.Utf8JsonWriter writer, global::GraphQlRequest<global::ApiSyncComponent.VariablesContainer> value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(QueryPropertyName, value.Query);
        writer.WritePropertyName(VariablesPropertyName);
        WriteVariablesContainer(writer, value.Variables);
        writer.WriteEndObject();
    }

    /// <remarks>
    /// Runtime type: <see cref="global::GraphQlRequest{T}"/> of <see cref="global::ApiSyncComponent.QueryVariables"/><br/>
    /// Type info type: <see cref="global::GraphQlRequest{T}"/> of <see cref="global::ApiSyncComponent.QueryVariables"/>
    /// </remarks>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>> ResultPayloadTypeInfo
    {
        get => _resultPayloadTypeInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>>)Options.GetTypeInfo(typeof(global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>> CreateResultPayloadTypeInfo(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>> objectInfo;

        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>>(options, out objectInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>> __objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => CreateQueryRequestProperties4(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = (writer, value) =>
                {
                    if (value == null)
                    {
                        writer.WriteNullValue();
                        return;
                    }

                    writer.WriteStartObject();
                    writer.WriteString(QueryPropertyName, value.Query);
                    writer.WritePropertyName(VariablesPropertyName);
                    WriteQueryVariables(writer, value.Variables);
                    writer.WriteEndObject();
                }
            };

            objectInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>>(options, __objectInfo);
            objectInfo.NumberHandling = default;
        }

        objectInfo.OriginatingResolver = this;

        return objectInfo;
    }
}
#pragma warning restore 1591
