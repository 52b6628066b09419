/*
 * Supplies System.Text.Json serialization metadata and hand-written writers for GraphQlRequest
 * closed over three variables types: TokenQuery, InputVariables and GraphQlVariables. For the
 * InputVariables and GraphQlVariables requests, a Create method either keeps a type info returned
 * by TryGetTypeInfoForRuntimeCustomConverter or builds object metadata whose property list comes
 * from a lazy initializer and whose SerializeHandler writes the object directly. Both property
 * arrays shown mark HasBody and every HttpRequestData member as always ignored, so only "query"
 * and "variables" are written. The public type-info properties ask Options for the metadata once
 * and cache it. Each writer emits a JSON null for a null request and passes the variables to a
 * separate writer or type info.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Collections;
using VelvoTix.Enums;

/// <summary>
/// Provides metadata about the JSON serialized types and methods for use by the library.
/// </summary>
internal sealed partial class RequestJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the property metadata for GraphQlRequest&lt;ApiTokenStoreComponent.TokenQuery&gt;.
    /// The serializer walks this array only when it cannot use the WriteRequest fast path, so it
    /// must describe the same output: only "query" and "variables" are written, and every
    /// HttpRequestData member is ignored.
    /// </summary>
    private static JsonPropertyInfo[] CreateRequestPropertyInfos2(JsonSerializerOptions options)
    {
        // The array has eight slots: three members listed under GraphQlRequest (HasBody, Query,
        // Variables), then five listed under HttpRequestData; the indices below must stay in step
        // with this length.
        var info = new JsonPropertyInfo[8];
        // HasBody gets no getter and is always ignored, so it never reaches the JSON output.
        // IsVirtual is true only for this entry. AttributeProviderFactory finds the PropertyInfo
        // by reflection only when attributes are asked for, matching name, return type bool and an
        // empty index-parameter list.
        info[0] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(GraphQlRequest<ApiTokenStoreComponent.TokenQuery>),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "HasBody",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiTokenStoreComponent.TokenQuery>).GetProperty("HasBody", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(bool), Array.Empty<Type>(), null)
        });
        // Query is the first member that is actually serialized. Its static getter casts the boxed
        // object back to the closed request type, and JsonPropertyName renames it to lower-case
        // "query" in the output. There is no setter, so this metadata cannot fill Query when
        // reading JSON.
        info[1] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GraphQlRequest<ApiTokenStoreComponent.TokenQuery>),
            Converter = null,
            Getter = static obj => ((GraphQlRequest<ApiTokenStoreComponent.TokenQuery>)obj).Query,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Query",
            JsonPropertyName = "query",
            AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiTokenStoreComponent.TokenQuery>).GetProperty("Query", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(string), Array.Empty<Type>(), null)
        });
        // Marking the getter as non-nullable means that, when the options respect nullable
        // annotations, a null Query causes an error during serialization instead of being written
        // as null.
        info[1].IsGetNullable = false;
        // Variables is written under "variables" using whatever metadata the options resolve for
        // TokenQuery. IgnoreCondition is null, so the options' default ignore behaviour applies to
        // it.
        info[2] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ApiTokenStoreComponent.TokenQuery>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GraphQlRequest<ApiTokenStoreComponent.TokenQuery>),
            Converter = null,
            Getter = static obj => ((GraphQlRequest<ApiTokenStoreComponent.TokenQuery>)obj).Variables,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Variables",
            JsonPropertyName = "variables",
            AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiTokenStoreComponent.TokenQuery>).GetProperty("Variables", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(ApiTokenStoreComponent.TokenQuery), Array.Empty<Type>(), null)
        });
        // This and the next four entries describe members inherited from HttpRequestData. Each has
        // no getter and IgnoreCondition Always, so headers, flags, URL, method and id stay out of
        // the request body. They are still listed, which lets attribute lookup and the member set
        // match the real type.
        info[3] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<DictionarySlim<string, string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Headers",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Headers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(DictionarySlim<string, string>), Array.Empty<Type>(), null)
        });
        info[4] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<EnumFlags<RequestFlag>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Flags",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Flags", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(EnumFlags<RequestFlag>), Array.Empty<Type>(), null)
        });
        info[5] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Url",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Url", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(string), Array.Empty<Type>(), null)
        });
        // The non-nullable mark on Url has no effect on output, because the property is always
        // ignored. It is set only so the metadata matches the declared type.
        info[5].IsGetNullable = false;
        info[6] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<RequestMethod>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Method",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Method", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(RequestMethod), Array.Empty<Type>(), null)
        });
        info[6].IsGetNullable = false;
        info[7] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(int), Array.Empty<Type>(), null)
        });
        // The serializer receives the array through the type info's PropertyMetadataInitializer.
        // It reads it only if it falls back from the SerializeHandler to metadata-driven
        // serialization.
        return info;
    }

    /// <summary>
    /// This is the fast-path writer for the TokenQuery request. It produces the same two members
    /// the property array leaves visible, in the same order: "query" first, then "variables".
    /// </summary>
    private void WriteRequest(Utf8JsonWriter writer, GraphQlRequest<ApiTokenStoreComponent.TokenQuery>? value)
    {
        // A null request becomes a JSON null with no surrounding object, so the writer's state
        // stays balanced for any enclosing array or object.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // StartObject and EndObject must bracket both writes. Returning between them would leave
        // the writer inside an unclosed object.
        writer.WriteStartObject();

        // QueryPropertyName is a pre-built property name, so the writer does not re-encode "query"
        // on each call. A null Query is written as a JSON null by WriteString.
        writer.WriteString(QueryPropertyName, value.Query);
        // The property name is written separately here because the value comes from
        // WriteCeoVariables, which is expected to write exactly one JSON value at the writer's
        // current position.
        writer.WritePropertyName(VariablesPropertyName);
        WriteCeoVariables(writer, value.Variables);

        writer.WriteEndObject();
    }

    /// <summary>
    /// This mirrors CreateRequestPropertyInfos2 for the InputVariables request: the same eight
    /// entries in the same order, only the variables type differs. A change to what one request
    /// type exposes usually needs the same change in the other array.
    /// </summary>
    private static JsonPropertyInfo[] CreateInputPropertyInfos(JsonSerializerOptions options)
    {
        // As in the TokenQuery array, indices 0 to 2 belong to GraphQlRequest and indices 3 to 7
        // to HttpRequestData. Adding a member means growing this length and adding one more
        // assignment.
        var info = new JsonPropertyInfo[8];
        info[0] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(GraphQlRequest<ApiHealthCheckComponent.InputVariables>),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "HasBody",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiHealthCheckComponent.InputVariables>).GetProperty("HasBody", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(bool), Array.Empty<Type>(), null)
        });
        // Query is read through a static cast of the boxed value and renamed to "query". It has no
        // setter, so this metadata only supports writing.
        info[1] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GraphQlRequest<ApiHealthCheckComponent.InputVariables>),
            Converter = null,
            Getter = static obj => ((GraphQlRequest<ApiHealthCheckComponent.InputVariables>)obj).Query,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Query",
            JsonPropertyName = "query",
            AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiHealthCheckComponent.InputVariables>).GetProperty("Query", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(string), Array.Empty<Type>(), null)
        });
        // With nullable annotations respected, a null Query from this request type is rejected
        // instead of being written as null.
        info[1].IsGetNullable = false;
        // The variables object is described only by its declared type. How its own members are
        // written is decided by the metadata the options resolve for InputVariables.
        info[2] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ApiHealthCheckComponent.InputVariables>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(GraphQlRequest<ApiHealthCheckComponent.InputVariables>),
            Converter = null,
            Getter = static obj => ((GraphQlRequest<ApiHealthCheckComponent.InputVariables>)obj).Variables,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Variables",
            JsonPropertyName = "variables",
            AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiHealthCheckComponent.InputVariables>).GetProperty("Variables", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(ApiHealthCheckComponent.InputVariables), Array.Empty<Type>(), null)
        });
        // The HttpRequestData members are listed for completeness, but each has no getter and is
        // always ignored. Transport details such as headers and URL therefore never appear in the
        // serialized body.
        info[3] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<DictionarySlim<string, string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Headers",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Headers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(DictionarySlim<string, string>), Array.Empty<Type>(), null)
        });
        info[4] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<EnumFlags<RequestFlag>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Flags",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Flags", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(EnumFlags<RequestFlag>), Array.Empty<Type>(), null)
        });
        info[5] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Url",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Url", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(string), Array.Empty<Type>(), null)
        });
        // Url is marked non-nullable to match its declaration. Since the property is always
        // ignored, the flag never triggers a null check.
        info[5].IsGetNullable = false;
        info[6] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<RequestMethod>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Method",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Method", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(RequestMethod), Array.Empty<Type>(), null)
        });
        // Method is a RequestMethod value and is marked non-nullable like Url. Like every entry
        // from index 3 on, it is dropped from the output.
        info[6].IsGetNullable = false;
        info[7] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(int), Array.Empty<Type>(), null)
        });
        return info;
    }

    /// <summary>
    /// This is the fast-path writer for the InputVariables request. Unlike WriteRequest, it hands
    /// the variables to JsonSerializer with an explicit type info instead of a dedicated writer
    /// method.
    /// </summary>
    private void WriteInputRequest(Utf8JsonWriter writer, GraphQlRequest<ApiHealthCheckComponent.InputVariables>? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // "query" is written before "variables", the same order used by the property array, so
        // both serialization paths produce the same member order.
        writer.WriteString(QueryPropertyName, value.Query);
        writer.WritePropertyName(VariablesPropertyName);
        // Passing InputVariablesTypeInfo selects the variables metadata directly, so the
        // serializer does not have to resolve it from the options on each call. Its converter or
        // fast path then writes the nested value.
        JsonSerializer.Serialize(writer, value.Variables, InputVariablesTypeInfo);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Callers use this to serialize the InputVariables request without looking up metadata
    /// themselves.
    /// </summary>
    public JsonTypeInfo<GraphQlRequest<ApiHealthCheckComponent.InputVariables>> RequestTypeInfo2
    {
        // The first read asks Options for the type info, which lets any resolver chain configured
        // on those options take part, and stores the result in the property's backing field. Later
        // reads return the stored value. The cast assumes the options resolve this exact generic
        // type.
        get => field ??= (JsonTypeInfo<GraphQlRequest<ApiHealthCheckComponent.InputVariables>>)Options.GetTypeInfo(typeof(GraphQlRequest<ApiHealthCheckComponent.InputVariables>));
    }

    /// <summary>
    /// This builds the type info for the InputVariables request from the property array and the
    /// fast-path writer defined above.
    /// </summary>
    private JsonTypeInfo<GraphQlRequest<ApiHealthCheckComponent.InputVariables>> CreateRequestTypeInfo2(JsonSerializerOptions options)
    {
        // If the helper supplies a type info, no object metadata is built here and that info is
        // used as is. Only the false branch wires up CreateInputPropertyInfos and
        // WriteInputRequest.
        if (!TryGetTypeInfoForRuntimeCustomConverter<GraphQlRequest<ApiHealthCheckComponent.InputVariables>>(options, out JsonTypeInfo<GraphQlRequest<ApiHealthCheckComponent.InputVariables>>? jsonTypeInfo))
        {
            // Both creator delegates are null, so this metadata cannot construct a request during
            // deserialization; it only supports writing. The property initializer is a lambda, so
            // the eight-entry array is built only when the serializer first needs it.
            var objectInfo = new JsonObjectInfoValues<GraphQlRequest<ApiHealthCheckComponent.InputVariables>>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => CreateInputPropertyInfos(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = WriteInputRequest
            };

            // The options are captured both here and inside the initializer lambda, so the
            // property infos are created against the same options as the type info they belong to.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<GraphQlRequest<ApiHealthCheckComponent.InputVariables>>(options, objectInfo);
            // Leaving NumberHandling null at type level means numeric values inside this type
            // follow the number handling set on the options.
            jsonTypeInfo.NumberHandling = null;
        }

        // This marks the returned info, whichever branch produced it, as coming from this context,
        // so the options can tie it back to the resolver that created it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// This does the same job as RequestTypeInfo2 for the GraphQlVariables request, including the
    /// one-time lookup through Options and the cache in the backing field.
    /// </summary>
    public JsonTypeInfo<GraphQlRequest<HttpLoggingComponent.GraphQlVariables>> ResultTypeInfo
    {
        // The type info is requested through Options instead of calling CreateResultTypeInfo
        // directly, so whatever resolver the options use decides which metadata is returned.
        get => field ??= (JsonTypeInfo<GraphQlRequest<HttpLoggingComponent.GraphQlVariables>>)Options.GetTypeInfo(typeof(GraphQlRequest<HttpLoggingComponent.GraphQlVariables>));
    }

    /// <summary>
    /// This follows the same pattern as CreateRequestTypeInfo2. The differences are that property
    /// metadata comes from CreateVariablesRequestProperties2 and the fast-path writer is an inline
    /// lambda instead of a named method.
    /// </summary>
    private JsonTypeInfo<GraphQlRequest<HttpLoggingComponent.GraphQlVariables>> CreateResultTypeInfo(JsonSerializerOptions options)
    {
        // Object metadata is assembled only when the helper returns false. Otherwise the info it
        // returned is kept unchanged.
        if (!TryGetTypeInfoForRuntimeCustomConverter<GraphQlRequest<HttpLoggingComponent.GraphQlVariables>>(options, out JsonTypeInfo<GraphQlRequest<HttpLoggingComponent.GraphQlVariables>>? jsonTypeInfo))
        {
            // With both creators null this metadata is write-only. The property list is built
            // lazily from CreateVariablesRequestProperties2 when the serializer first asks for it.
            var objectInfo = new JsonObjectInfoValues<GraphQlRequest<HttpLoggingComponent.GraphQlVariables>>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => CreateVariablesRequestProperties2(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = (writer, value) =>
                {
                    // A null request writes a bare JSON null and returns before any object is
                    // opened. This matches the named writers above.
                    if (value == null)
                    {
                        writer.WriteNullValue();
                        return;
                    }

                    writer.WriteStartObject();

                    // This writes the same "query" member as the other writers, reusing the shared
                    // QueryPropertyName so all request types produce the same key.
                    writer.WriteString(QueryPropertyName, value.Query);
                    writer.WritePropertyName(VariablesPropertyName);
                    // WriteGraphQlVariables must write exactly one JSON value after the
                    // "variables" name; anything more or less would leave the object malformed.
                    WriteGraphQlVariables(writer, value.Variables);

                    writer.WriteEndObject();
                }
            };

            // The inline writer becomes this type info's SerializeHandler, which the serializer
            // can use instead of walking the property metadata.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<GraphQlRequest<HttpLoggingComponent.GraphQlVariables>>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // The resolver is set on both branches, so the info from the helper is also attributed to
        // this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
