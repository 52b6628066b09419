/*
 * Describes how System.Text.Json serializes three closed GraphQlRequest types:
 * GraphQlRequest<DiagnosticsReport>, GraphQlRequest<RequestVariables> and
 * GraphQlRequest<AddressGroupCollection>. Each type has a lazily cached JsonTypeInfo property that
 * resolves through Options. A Get…TypeInfo method builds the object metadata unless a runtime
 * custom converter takes over, then stamps this context as the originating resolver. The property
 * tables keep only Query and Variables, under the names "query" and "variables", and mark the
 * HasBody and HttpRequestData members as always ignored. The hand-written serialize handlers emit
 * exactly those two members, so the table and handler for a type must change together.
 */
#nullable enable
using global::System;
using global::System.Text.Json;
using global::System.Text.Json.Serialization;
using global::System.Text.Json.Serialization.Metadata;

internal sealed partial class RequestJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the eight-entry property table for GraphQlRequest&lt;DiagnosticsReport&gt;: one
    /// serializable string, one serializable variables object and six members ignored outright. The
    /// serializer runs this table on the metadata path, when it cannot use the SerializeRequest2
    /// fast path. Entries keep declaration order: the request's own members at 0–2 and the
    /// HttpRequestData members at 3–7.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateRequestProperties3(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The size is a fixed count: HasBody, Query and Variables (3) plus Headers, Flags, Url,
        // Method and Id (5) make 8. Adding or removing a member means changing this size and the
        // indices below together.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

        // HasBody is virtual, has no getter and is ignored always. It exists in the contract only
        // so the serializer knows about it and never writes or reads it.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> propInfo0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "HasBody",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>).GetProperty("HasBody", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo0);

        // Query is one of only two members that reach the JSON. It is read through the getter
        // below and written under the lowercase name "query".
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propInfo1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>),
            Converter = null,
            Getter = static obj => ((global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>)obj).Query,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Query",
            JsonPropertyName = "query",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>).GetProperty("Query", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo1);
        // Declares that the Query getter is not meant to yield null. The serializer can enforce
        // this when nullable annotations are respected, and then a null Query fails serialization
        // instead of writing null.
        properties[1].IsGetNullable = false;

        // Variables is typed as the closed DiagnosticsReport, so its nested shape comes from that
        // type's own metadata rather than from a runtime-type lookup.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ApiCacheKeyComponent.DiagnosticsReport> propInfo2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ApiCacheKeyComponent.DiagnosticsReport>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>),
            Converter = null,
            Getter = static obj => ((global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>)obj).Variables,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Variables",
            JsonPropertyName = "variables",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>).GetProperty("Variables", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ApiCacheKeyComponent.DiagnosticsReport), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo2);

        // Entries 3 through 7 carry DeclaringType HttpRequestData, so they belong to the transport
        // side of the request: headers, flags, URL, method and id. Every one of them is ignored,
        // which keeps transport details out of the GraphQL body.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>> propInfo3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>>()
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
            NumberHandling = default,
            PropertyName = "Headers",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Headers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::VelvoTix.Collections.DictionarySlim<string, string>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo3);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>> propInfo4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>()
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
            NumberHandling = default,
            PropertyName = "Flags",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Flags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::VelvoTix.Enums.EnumFlags<global::RequestFlag>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo4);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propInfo5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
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
            NumberHandling = default,
            PropertyName = "Url",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Url", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo5);
        // Url and Method are also flagged non-nullable. This only matters if the ignore condition
        // above is ever relaxed, because ignored members are never read.
        properties[5].IsGetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::RequestMethod> propInfo6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::RequestMethod>()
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
            NumberHandling = default,
            PropertyName = "Method",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Method", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::RequestMethod), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo6);
        properties[6].IsGetNullable = false;

        // Id is a plain int and ignored like the others. Skipping it keeps request identifiers out
        // of the JSON payload.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> propInfo7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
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
            NumberHandling = default,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo7);

        // The table is returned to the serializer, which calls this through a
        // PropertyMetadataInitializer only when the property list is first needed.
        return properties;
    }

    /// <summary>
    /// Fast-path writer for GraphQlRequest&lt;DiagnosticsReport&gt;. It must emit the same members
    /// as CreateRequestProperties3 exposes, so output matches whichever path the serializer picks.
    /// </summary>
    private void SerializeRequest2(global::System.Text.Json.Utf8JsonWriter writer, global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport> value)
    {
        // A null request becomes the JSON literal null, with no object braces written.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        // For a request whose Query is the text "{ x }", the output is an object whose first
        // member, named by QueryPropertyName, holds "{ x }". The second member, named by
        // VariablesPropertyName, is written by SerializeQueryVariables.
        writer.WriteStartObject();

        // Utf8JsonWriter.WriteString writes a JSON null when the string itself is null, so a
        // missing query still yields a well-formed member.
        writer.WriteString(QueryPropertyName, value.Query);

        // The name is written separately so that SerializeQueryVariables writes only the value.
        // That helper must produce exactly one JSON value, or the object becomes malformed.
        writer.WritePropertyName(VariablesPropertyName);
        SerializeQueryVariables(writer, value.Variables);

        // Closes the object opened above. A failure in SerializeQueryVariables leaves the writer
        // mid-object, and the exception propagates to the caller.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Exposes the metadata for GraphQlRequest&lt;RequestVariables&gt; and caches it in
    /// s_PayloadTypeInfo2 after the first lookup.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>> PayloadTypeInfo2
    {
        // With ??=, the first access resolves through Options.GetTypeInfo and later accesses reuse
        // the cached instance. Two threads racing on first access may each resolve, and the last
        // assignment is the one that stays.
        get => s_PayloadTypeInfo2 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>>)Options.GetTypeInfo(typeof(global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>));
    }

    /// <summary>
    /// Produces the JsonTypeInfo for GraphQlRequest&lt;RequestVariables&gt; under the given
    /// options. The serializer then drives it both for property metadata and for the
    /// SerializePayload fast path.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>> GetPayloadTypeInfo(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A runtime custom converter registered in the options takes precedence. When the helper
        // reports one, its type info is used as is and no object metadata is built here.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>>()
            {
                // ObjectCreator and the parameterized creator are both null, so the serializer has
                // no way to construct this type from JSON. It is serialize-only.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => CreatePayloadProperties2(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = SerializePayload
            };

            // CreateObjectInfo combines the settings above with the options into the final object
            // contract.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>>(options, objectInfo);
            // Default number handling means numbers inside the request are written as JSON
            // numbers, not as quoted strings.
            jsonTypeInfo.NumberHandling = default;
        }
        // Set on both branches, including the converter one. This records this context as the
        // resolver that produced the metadata, so the options can associate the type info with it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Same eight-entry layout as CreateRequestProperties3, but for RequestVariables. Only indices
    /// 1 (Query as "query") and 2 (Variables as "variables") survive into the JSON.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreatePayloadProperties2(global::System.Text.Json.JsonSerializerOptions options)
    {
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

        // HasBody again has no accessors and is always ignored, matching the DiagnosticsReport
        // table entry for entry.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> propInfo0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "HasBody",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>).GetProperty("HasBody", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo0);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propInfo1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>),
            Converter = null,
            Getter = static obj => ((global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>)obj).Query,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Query",
            JsonPropertyName = "query",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>).GetProperty("Query", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo1);
        // Query is non-nullable here too, so a null Query fails on the metadata path when nullable
        // annotations are enforced. On the fast path it is written as JSON null.
        properties[1].IsGetNullable = false;

        // The variables payload is typed as ApiAuthTokenComponent.RequestVariables.
        // SerializePayload hands it to SerializeRequestVariables for the fast path.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiAuthTokenComponent.RequestVariables> propInfo2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiAuthTokenComponent.RequestVariables>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>),
            Converter = null,
            Getter = static obj => ((global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>)obj).Variables,
            Setter = null,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Variables",
            JsonPropertyName = "variables",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables>).GetProperty("Variables", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::ApiAuthTokenComponent.RequestVariables), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo2);

        // The five HttpRequestData members follow at indices 3–7, each ignored always, so only
        // query and variables appear in the body.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>> propInfo3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>>()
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
            NumberHandling = default,
            PropertyName = "Headers",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Headers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::VelvoTix.Collections.DictionarySlim<string, string>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo3);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>> propInfo4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>()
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
            NumberHandling = default,
            PropertyName = "Flags",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Flags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::VelvoTix.Enums.EnumFlags<global::RequestFlag>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo4);

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propInfo5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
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
            NumberHandling = default,
            PropertyName = "Url",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Url", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo5);
        // Keeps the same non-nullable flags on Url and Method as the other table, so both closed
        // types behave alike if an ignore condition is ever lifted.
        properties[5].IsGetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::RequestMethod> propInfo6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::RequestMethod>()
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
            NumberHandling = default,
            PropertyName = "Method",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Method", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::RequestMethod), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo6);
        properties[6].IsGetNullable = false;

        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> propInfo7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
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
            NumberHandling = default,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, propInfo7);

        // Hands the table back through the PropertyMetadataInitializer lambda set up in
        // GetPayloadTypeInfo.
        return properties;
    }

    /// <summary>
    /// Fast-path writer for GraphQlRequest&lt;RequestVariables&gt;. Apart from delegating variables
    /// to SerializeRequestVariables, it has the same shape as SerializeRequest2.
    /// </summary>
    private void SerializePayload(global::System.Text.Json.Utf8JsonWriter writer, global::GraphQlRequest<global::ApiAuthTokenComponent.RequestVariables> value)
    {
        // A null request is written as JSON null and nothing else.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();

        // Writes the query text under the shared QueryPropertyName field, so both request types
        // use the same member name.
        writer.WriteString(QueryPropertyName, value.Query);

        writer.WritePropertyName(VariablesPropertyName);
        // SerializeRequestVariables writes the value for the variables member. It must write
        // exactly one JSON value before WriteEndObject runs.
        SerializeRequestVariables(writer, value.Variables);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Cached type info for GraphQlRequest&lt;AddressGroupCollection&gt;, with the same
    /// lazy-resolve-then-reuse pattern as PayloadTypeInfo2, backed by s_ExtendedPayloadTypeInfo.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<ApiOfflineComponent.AddressGroupCollection>> ExtendedPayloadTypeInfo
    {
        get => s_ExtendedPayloadTypeInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<ApiOfflineComponent.AddressGroupCollection>>)Options.GetTypeInfo(typeof(global::GraphQlRequest<ApiOfflineComponent.AddressGroupCollection>));
    }

    /// <summary>
    /// Builds the AddressGroupCollection contract. Instead of a lambda, it uses a
    /// PropertyInfoFactory31 instance to carry the options into the property initializer.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<ApiOfflineComponent.AddressGroupCollection>> GetExtendedPayloadTypeInfo(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The factory receives the options before anything else reads them. The runtime-converter
        // check and CreateObjectInfo below both read factory.Options, and the property initializer
        // relies on the factory as well.
        PropertyInfoFactory31 factory = new PropertyInfoFactory31();
        factory.Options = options;
        // As in GetPayloadTypeInfo, a runtime custom converter wins and skips the object metadata
        // entirely.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GraphQlRequest<ApiOfflineComponent.AddressGroupCollection>>(factory.Options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<ApiOfflineComponent.AddressGroupCollection>> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GraphQlRequest<ApiOfflineComponent.AddressGroupCollection>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GraphQlRequest<ApiOfflineComponent.AddressGroupCollection>>()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = factory.CreateProperties,
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = WriteVariableBag
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GraphQlRequest<ApiOfflineComponent.AddressGroupCollection>>(factory.Options, objectInfo);
            // Default number handling keeps numbers inside this request as plain JSON numbers.
            jsonTypeInfo.NumberHandling = default;
        }
        // Marks this context as the source on both branches, as the other Get…TypeInfo method
        // does, before the info is returned to the caller.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
