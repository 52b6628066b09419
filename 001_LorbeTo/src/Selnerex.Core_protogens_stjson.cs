/*
 * Supplies System.Text.Json serialization metadata and direct write routines for GraphQlRequest
 * objects closed over three variable types, inside a JsonSerializerContext that is also declared
 * as a type-info resolver. For each request type, a public property lazily fetches its
 * JsonTypeInfo from Options. A Create method builds that info unless a runtime converter found in
 * the options is used instead, and wires in a property-array builder and a Write handler. Each
 * property array lists eight members, but only Query and Variables have getters and get written;
 * the other six are marked always ignored. The Write handlers emit the same two members straight
 * to the writer and pass the variables object to a per-type routine. No creators or setters are
 * given anywhere here, so this metadata describes writing only.
 */
#pragma warning disable CS8669, CS1591, CS8981 // nullable warnings
using System;
using System.Text.Json.Serialization;

internal sealed partial class RequestJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the property list for GraphQlRequest&lt;ApiDiagnosticsComponent.RequestVariables&gt;,
    /// used when the serializer walks metadata instead of calling WriteAbsRequest. Eight slots are
    /// filled in a fixed order: HasBody, Query and Variables from the request type, then Headers,
    /// Flags, Url, Method and Id from HttpRequestData. Only slots 1 and 2 have a getter and no
    /// ignore condition, so a serialized request carries exactly two members. The other six stay in
    /// the list but are marked Always ignored, which keeps them out of the output.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateAbsRequestProperties(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The size must match the eight indexed assignments below, so adding or removing a member
        // means changing this length and the indices together.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];
        // HasBody is virtual and has neither getter nor setter here. Because its IgnoreCondition
        // is Always, the serializer skips it and never needs the missing getter.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            // The AttributeProviderFactory at the end of each block looks the property up by
            // reflection among public and non-public instance members, by name, exact type and an
            // empty index-parameter list. Since it is a lambda, the lookup runs only if something
            // asks for that property's attributes.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiDiagnosticsComponent.RequestVariables>),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HasBody",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiDiagnosticsComponent.RequestVariables>).GetProperty("HasBody", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        // CreatePropertyInfo turns the plain value bag into property metadata bound to these
        // options. Index 0 is the first slot in the order the serializer walks the array.
        props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);
        // Query is the first member that is written. Its getter casts the boxed object back to the
        // closed generic type, so this entry only fits
        // GraphQlRequest<ApiDiagnosticsComponent.RequestVariables> instances.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
        {
            // The JsonPropertyName "query" replaces the CLR name, so metadata-driven output uses
            // that exact key instead of "Query" or a name from a naming policy.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiDiagnosticsComponent.RequestVariables>),
            Converter = null,
            Getter = static obj => ((global::GraphQlRequest<global::ApiDiagnosticsComponent.RequestVariables>)obj).Query,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Query",
            JsonPropertyName = "query",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiDiagnosticsComponent.RequestVariables>).GetProperty("Query", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };
        // Stored at index 1, right after the ignored HasBody, so Query is the first member that
        // appears in the output.
        props[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
        // Marks the Query getter as not returning null, in line with its non-nullable string type.
        // The serializer can check this flag when the options enforce nullable annotations.
        props[1].IsGetNullable = false;
        // Variables is the second and last member that is written, under the key "variables".
        // Unlike Query, its nullability flag is not set here, so it keeps the default.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiDiagnosticsComponent.RequestVariables>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiDiagnosticsComponent.RequestVariables>),
            Converter = null,
            Getter = static obj => ((global::GraphQlRequest<global::ApiDiagnosticsComponent.RequestVariables>)obj).Variables,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Variables",
            JsonPropertyName = "variables",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiDiagnosticsComponent.RequestVariables>).GetProperty("Variables", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::ApiDiagnosticsComponent.RequestVariables), global::System.Array.Empty<global::System.Type>(), null)
        };
        // Slot 2 completes the written pair. When the serializer reaches this value, it resolves
        // metadata for RequestVariables through the same options.
        props[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApiDiagnosticsComponent.RequestVariables>(options, info2);
        // Headers, Flags, Url, Method and Id are declared on HttpRequestData. Each is marked
        // Always ignored and has no getter, so none of them reach the JSON, even though they
        // belong to the request object.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>>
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
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Headers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::VelvoTix.Collections.DictionarySlim<string, string>), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Slots 3 to 7 are all ignored, so their relative order does not change the output. Their
        // indices must still stay inside the eight-slot array.
        props[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Collections.DictionarySlim<string, string>>(options, info3);
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>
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
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Flags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::VelvoTix.Enums.EnumFlags<global::RequestFlag>), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Flags takes index 4. Like the other ignored entries, it is never read when writing.
        props[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>(options, info4);
        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Url", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Url sits at index 5 and is ignored like its neighbours.
        props[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
        // Url is ignored, so this non-nullable mark only records its annotation and has nothing to
        // check during writing.
        props[5].IsGetNullable = false;
        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::RequestMethod>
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
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Method", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::RequestMethod), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Method takes index 6, with the same ignored setup as the other HttpRequestData members.
        props[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::RequestMethod>(options, info6);
        props[6].IsGetNullable = false;
        // Id fills the last slot, index 7, so no entry in the array is left null when it is
        // returned.
        var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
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
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)
        };
        props[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info7);
        // The array is returned as built. Nothing here caches it, so each call creates fresh
        // property objects.
        return props;
    }

    /// <summary>
    /// Direct serialize handler for the diagnostics request: it writes the object straight to the
    /// writer without walking the property array. For a request whose Query is "{ ping }", the
    /// output is an object whose first member is that string and whose second is whatever
    /// WriteAbsVariables writes for Variables.
    /// </summary>
    private void WriteAbsRequest(global::System.Text.Json.Utf8JsonWriter writer, global::GraphQlRequest<global::ApiDiagnosticsComponent.RequestVariables> value)
    {
        // A null request becomes the JSON literal null, not an empty object, and nothing else is
        // written for it.
        if (value == null)
        {
            writer.WriteNullValue();
            // Returning here ensures that no start-object or end-object tokens surround the null.
            return;
        }
        // WriteStartObject and WriteEndObject must stay paired. With validation enabled, the
        // writer throws on unbalanced tokens; without it, the JSON would be malformed.
        writer.WriteStartObject();
        // QueryPropertyName and VariablesPropertyName are members of this context and are read on
        // every call. Query is emitted as a JSON string value.
        writer.WriteString(QueryPropertyName, value.Query);
        // Only the member name is written here, so WriteAbsVariables must then write exactly one
        // value for the member to be complete.
        writer.WritePropertyName(VariablesPropertyName);
        WriteAbsVariables(writer, value.Variables);
        // Closes the request after its variables value. The ignored members never appear on this
        // path either, which keeps it consistent with the metadata from
        // CreateAbsRequestProperties.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Public accessor for the notification request type. The first read asks Options for the type
    /// info and stores it in _dvcRequestTypeInfo, and later reads return the stored instance. The
    /// cast assumes the options hand back a JsonTypeInfo of exactly this closed type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>> DvcRequestTypeInfo
    {
        // ??= is not atomic. Two threads on a first read may both call GetTypeInfo, and whichever
        // assignment happens last is the one kept.
        get => _dvcRequestTypeInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>>)Options.GetTypeInfo(typeof(global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>));
    }

    /// <summary>
    /// Builds type info for GraphQlRequest&lt;ApiNotificationComponent.DvcVariables&gt;. If
    /// TryGetTypeInfoForRuntimeCustomConverter succeeds, its out value is used unchanged and the
    /// generated object info is skipped. Otherwise, object info is assembled from
    /// CreateDvcRequestProperties and WriteDvcRequest. In both cases the result is tagged with this
    /// context before it is returned.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>> CreateDvcRequestTypeInfo(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>>? jsonTypeInfo))
        {
            // Both creators are null and no constructor parameters are described, so this info
            // gives the serializer no way to build a request. The property initializer ignores its
            // argument and calls CreateDvcRequestProperties with the options captured from this
            // method, so the eight-slot array is only built when the serializer asks for
            // properties.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => CreateDvcRequestProperties(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = WriteDvcRequest
            };
            // CreateObjectInfo binds these values to the options. Setting SerializeHandler to
            // WriteDvcRequest gives the serializer a direct writing path alongside the property
            // metadata.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>>(options, objectInfo);
            // A null NumberHandling leaves the handling of numbers to whatever the options
            // specify.
            jsonTypeInfo.NumberHandling = null;
        }

        // Assigned after the branch, so info that came from a runtime converter is also tagged
        // with this context as its resolver.
        jsonTypeInfo.OriginatingResolver = this;
        // Nothing is cached here. DvcRequestTypeInfo keeps its own copy of what Options returns.
        return jsonTypeInfo;
    }

    /// <summary>
    /// Uses the same eight-slot layout as CreateAbsRequestProperties, closed over
    /// ApiNotificationComponent.DvcVariables: slots 1 and 2 (Query as "query", Variables as
    /// "variables") are written, and slots 0 and 3 to 7 are always ignored. If a member is added to
    /// GraphQlRequest or HttpRequestData, both builders need the same change, or the two request
    /// types will be described differently.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateDvcRequestProperties(global::System.Text.Json.JsonSerializerOptions options)
    {
        // Eight slots again: two written and six ignored, filled by index below.
        global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] props = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];
        // HasBody on the notification request is virtual and always ignored, exactly as in the
        // diagnostics builder.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HasBody",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>).GetProperty("HasBody", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        props[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);
        // The Query getter casts to the DvcVariables closed type. A request of any other closed
        // type reaching this getter would fail the cast.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>),
            Converter = null,
            Getter = static obj => ((global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>)obj).Query,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Query",
            JsonPropertyName = "query",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>).GetProperty("Query", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };
        props[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
        // Same non-nullable mark on Query as in the diagnostics builder.
        props[1].IsGetNullable = false;
        // Variables here is typed as DvcVariables, so the serializer resolves metadata for that
        // type when it walks this slot.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiNotificationComponent.DvcVariables>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>),
            Converter = null,
            Getter = static obj => ((global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>)obj).Variables,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Variables",
            JsonPropertyName = "variables",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables>).GetProperty("Variables", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::ApiNotificationComponent.DvcVariables), global::System.Array.Empty<global::System.Type>(), null)
        };
        props[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApiNotificationComponent.DvcVariables>(options, info2);
        // The HttpRequestData members follow unchanged, each with Always ignore and no getter.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>>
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
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Headers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::VelvoTix.Collections.DictionarySlim<string, string>), global::System.Array.Empty<global::System.Type>(), null),
        };
        props[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Collections.DictionarySlim<string, string>>(options, info3);
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>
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
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Flags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::VelvoTix.Enums.EnumFlags<global::RequestFlag>), global::System.Array.Empty<global::System.Type>(), null),
        };
        props[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>(options, info4);
        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Url", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        props[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
        // Url keeps the same non-nullable mark, which has nothing to check because the member is
        // ignored.
        props[5].IsGetNullable = false;
        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::RequestMethod>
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
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Method", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::RequestMethod), global::System.Array.Empty<global::System.Type>(), null),
        };
        props[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::RequestMethod>(options, info6);
        props[6].IsGetNullable = false;
        var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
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
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)
        };
        // Id again closes the array at index 7, leaving no slot null.
        props[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info7);
        return props;
    }

    /// <summary>
    /// Mirrors WriteAbsRequest but passes the variables to WriteDvcVariables. The output is either
    /// null for a null request, or an object holding the query string followed by the variables
    /// value.
    /// </summary>
    private void WriteDvcRequest(global::System.Text.Json.Utf8JsonWriter writer, global::GraphQlRequest<global::ApiNotificationComponent.DvcVariables> value)
    {
        if (value == null)
        {
            // Same null rule: the literal null is written with no surrounding object.
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        // The same context-held property names are used as in the diagnostics writer, so both
        // request types share their member keys on this path.
        writer.WriteString(QueryPropertyName, value.Query);
        writer.WritePropertyName(VariablesPropertyName);
        // WriteDvcVariables must write exactly one value after the name written just above.
        WriteDvcVariables(writer, value.Variables);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Accessor for the localization request type. It uses the same lazy pattern, storing what
    /// Options returns in _azcRequestTypeInfo on first read.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiLocalizationComponent.AzcVariables>> AzcRequestTypeInfo
    {
        get => _azcRequestTypeInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiLocalizationComponent.AzcVariables>>)Options.GetTypeInfo(typeof(global::GraphQlRequest<global::ApiLocalizationComponent.AzcVariables>));
    }

    /// <summary>
    /// Follows the same flow as CreateDvcRequestTypeInfo for ApiLocalizationComponent.AzcVariables.
    /// Properties come from CreateAzcRequestProperties, and direct writing goes through
    /// WriteAzcRequest.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiLocalizationComponent.AzcVariables>> CreateAzcRequestTypeInfo(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When this lookup succeeds, the info it returns replaces the generated object info
        // entirely.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GraphQlRequest<global::ApiLocalizationComponent.AzcVariables>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiLocalizationComponent.AzcVariables>>? jsonTypeInfo))
        {
            // No creators are set, and the property array is only built when the captured options
            // are passed to CreateAzcRequestProperties on demand.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GraphQlRequest<global::ApiLocalizationComponent.AzcVariables>> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => CreateAzcRequestProperties(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = WriteAzcRequest
            };
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GraphQlRequest<global::ApiLocalizationComponent.AzcVariables>>(options, objectInfo);
            // A null NumberHandling defers to the options, as for the other request types.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set in both branches, so the returned info always names this context as its originating
        // resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
