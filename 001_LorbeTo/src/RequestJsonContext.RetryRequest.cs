internal sealed partial class RequestJsonContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the eight property descriptors for
    /// GraphQlRequest&lt;ApiTracingComponent.RequestVariables&gt;. Only Query (index 1) and
    /// Variables (index 2) have getters and JSON names. The other six are marked
    /// IgnoreCondition.Always and never reach the output. No descriptor has a setter, so this
    /// metadata can read values for serialization but cannot populate an instance while reading
    /// JSON.
    /// </summary>
    private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateRequestPropertyInfos4(System.Text.Json.JsonSerializerOptions options)
    {
        // The size is fixed at 8 to match the eight slots filled below. Adding or removing a
        // descriptor means changing this count, or an index will be out of range or a slot will be
        // left null.
        var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];
        // HasBody is declared on the request type but is ignored on every write, so it needs no
        // getter. The AttributeProviderFactory finds the property by reflection using its name,
        // return type and an empty parameter list, so it matches a plain property and not an
        // indexer. It runs only when attributes are requested.
        var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>() { IsProperty = true, IsPublic = true, IsVirtual = true, DeclaringType = typeof(GraphQlRequest<ApiTracingComponent.RequestVariables>), Converter = null, Getter = null, Setter = null, IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "HasBody", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiTracingComponent.RequestVariables>).GetProperty("HasBody", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(bool), System.Array.Empty<System.Type>(), null) };
        // Each JsonPropertyInfoValues<T> is turned into a live JsonPropertyInfo bound to the same
        // options that the type info is built with.
        properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
        // Query is written under the JSON name "query". Its getter casts the boxed object back to
        // the closed generic request type, so it only works on instances of that exact type.
        var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(GraphQlRequest<ApiTracingComponent.RequestVariables>), Converter = null, Getter = static obj => ((GraphQlRequest<ApiTracingComponent.RequestVariables>)obj).Query, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Query", JsonPropertyName = @"query", AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiTracingComponent.RequestVariables>).GetProperty("Query", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<System.Type>(), null) };
        properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
        // Marks the getter as non-nullable. When the options respect nullable annotations, the
        // serializer can then reject a null Query instead of writing a JSON null.
        properties[1].IsGetNullable = false;
        // Variables is emitted as "variables" and typed as ApiTracingComponent.RequestVariables.
        // The serializer resolves a nested converter or type info for that type through the same
        // options.
        var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ApiTracingComponent.RequestVariables>() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(GraphQlRequest<ApiTracingComponent.RequestVariables>), Converter = null, Getter = (object obj) => ((GraphQlRequest<ApiTracingComponent.RequestVariables>)obj).Variables, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Variables", JsonPropertyName = @"variables", AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiTracingComponent.RequestVariables>).GetProperty("Variables", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(ApiTracingComponent.RequestVariables), System.Array.Empty<System.Type>(), null) };
        // Stored at index 2, so the metadata order is query then variables. This matches the order
        // WriteRequestVariables uses.
        properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
        // Indexes 3 to 7 describe members whose DeclaringType is HttpRequestData rather than the
        // request type. All five are ignored, with null getters and setters, so none of them
        // appears in the request JSON.
        var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<VelvoTix.Collections.DictionarySlim<string, string>>() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Headers", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Headers", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(VelvoTix.Collections.DictionarySlim<string, string>), System.Array.Empty<System.Type>(), null) };
        properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
        // Flags, typed VelvoTix.Enums.EnumFlags<RequestFlag>, is ignored like the other
        // HttpRequestData members.
        var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<VelvoTix.Enums.EnumFlags<RequestFlag>>() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Flags", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Flags", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(VelvoTix.Enums.EnumFlags<RequestFlag>), System.Array.Empty<System.Type>(), null) };
        properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
        // Url is ignored. Its descriptor still records a non-nullable getter on the following
        // lines.
        var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Url", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Url", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<System.Type>(), null) };
        properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
        properties[5].IsGetNullable = false;
        // Method, typed RequestMethod, is ignored.
        var info6 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<RequestMethod>() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Method", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Method", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(RequestMethod), System.Array.Empty<System.Type>(), null) };
        properties[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
        properties[6].IsGetNullable = false;
        // Id, an int, is ignored. It is the last of the eight slots.
        var info7 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Id", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(int), System.Array.Empty<System.Type>(), null) };
        properties[7] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);
        // The array is handed back in index order. A caller that reads it by position depends on
        // query and variables sitting at indexes 1 and 2.
        return properties;
    }

    /// <summary>
    /// A direct writer for GraphQlRequest&lt;ApiTracingComponent.RequestVariables&gt; that produces
    /// {"query":...,"variables":...}. It writes straight to the Utf8JsonWriter instead of walking
    /// the property descriptors. It emits only the two non-ignored members, in the same order as
    /// the descriptors.
    /// </summary>
    private void WriteRequestVariables(System.Text.Json.Utf8JsonWriter writer, GraphQlRequest<ApiTracingComponent.RequestVariables> value)
    {
        // A null request becomes the JSON literal null rather than an empty object. For example,
        // serializing a null request yields exactly "null".
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // The object is opened and closed here. Every return path after the null check must reach
        // WriteEndObject, or the writer is left with an unbalanced object.
        writer.WriteStartObject();
        // Utf8JsonWriter.WriteString writes a JSON null for a null string. This direct path does
        // not consult the IsGetNullable flag on the Query descriptor.
        writer.WriteString(QueryPropertyName, value.Query);

        // The property name is written separately so that the nested serializer call below writes
        // only the value that follows it.
        writer.WritePropertyName(VariablesPropertyName);
        // The variables object is serialized through JsonSerializer.Serialize with blzw. It writes
        // a complete JSON value, which is null when Variables is null, into the position opened by
        // WritePropertyName.
        System.Text.Json.JsonSerializer.Serialize(writer, value.Variables, blzw);

        // Closes the object started by WriteStartObject.
        writer.WriteEndObject();
    }

    /// <summary>The default <see cref="System.Text.Json.Serialization.Metadata.JsonTypeInfo"/> for type <c>GraphQlRequest&lt;ApiRetryComponent.QueryVariables&gt;</c>.</summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiRetryComponent.QueryVariables>> QueryVariablesTypeInfo { get { return wkw ?? (wkw = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiRetryComponent.QueryVariables>>)Options.GetTypeInfo(typeof(GraphQlRequest<ApiRetryComponent.QueryVariables>))); } }

    /// <summary>
    /// Produces the JsonTypeInfo for GraphQlRequest&lt;ApiRetryComponent.QueryVariables&gt;. It
    /// first asks ycu for an existing type info for these options and only builds one from the
    /// descriptors and the direct writer when ycu returns false.
    /// </summary>
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiRetryComponent.QueryVariables>> CreateQueryVariablesTypeInfo2(System.Text.Json.JsonSerializerOptions options)
    {
        // The options are copied into a local so the property-initializer lambda below captures
        // that local. The descriptors are built later against the same options.
        System.Text.Json.JsonSerializerOptions usedOptions = options;
        // When ycu returns true, its out typeInfo is used unchanged apart from
        // OriginatingResolver. Only on false is new metadata created.
        if (!ycu<GraphQlRequest<ApiRetryComponent.QueryVariables>>(usedOptions, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiRetryComponent.QueryVariables>>? typeInfo))
        {
            // ObjectCreator and the parameterized creator are both null, so this metadata gives no
            // way to construct the type while reading. PropertyMetadataInitializer is a lambda, so
            // CreateQueryVariablesProperties runs only when the serializer asks for the
            // properties. SerializeHandler points at WriteQueryVariables2 for direct writing.
            var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<GraphQlRequest<ApiRetryComponent.QueryVariables>>()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => CreateQueryVariablesProperties(usedOptions),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = WriteQueryVariables2
            };
            // CreateObjectInfo binds the object metadata to usedOptions. The resulting type info's
            // options and the captured options are therefore the same instance.
            typeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<GraphQlRequest<ApiRetryComponent.QueryVariables>>(usedOptions, objectInfo);
            // NumberHandling is reset to its default, so this type adds no number-handling
            // override of its own.
            typeInfo.NumberHandling = default;
        }

        // Runs on both paths, so a type info obtained through ycu is also stamped with this
        // context as its originating resolver.
        typeInfo.OriginatingResolver = this;
        // Returns either the type info from ycu or the one just built.
        return typeInfo;
    }

    /// <summary>
    /// The same eight-slot layout as CreateRequestPropertyInfos4, but for
    /// GraphQlRequest&lt;ApiRetryComponent.QueryVariables&gt;. Query and Variables are serialized,
    /// and HasBody and the five HttpRequestData members are ignored. It is reached only through the
    /// deferred initializer in CreateQueryVariablesTypeInfo2.
    /// </summary>
    private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateQueryVariablesProperties(System.Text.Json.JsonSerializerOptions options)
    {
        // Eight slots. Index 0 is HasBody, 1 is query, 2 is variables, and 3 to 7 are the ignored
        // HttpRequestData members.
        var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];
        // HasBody is ignored and has no getter, like index 0 in the tracing variant.
        var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>() { IsProperty = true, IsPublic = true, IsVirtual = true, DeclaringType = typeof(GraphQlRequest<ApiRetryComponent.QueryVariables>), Converter = null, Getter = null, Setter = null, IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = null, PropertyName = "HasBody", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiRetryComponent.QueryVariables>).GetProperty("HasBody", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(bool), System.Array.Empty<System.Type>(), null) };
        properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
        // Query is emitted as "query". The static getter casts to the retry request type.
        var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(GraphQlRequest<ApiRetryComponent.QueryVariables>), Converter = null, Getter = static obj => ((GraphQlRequest<ApiRetryComponent.QueryVariables>)obj).Query, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Query", JsonPropertyName = @"query", AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiRetryComponent.QueryVariables>).GetProperty("Query", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<System.Type>(), null) };
        properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
        // Query's getter is marked non-nullable.
        properties[1].IsGetNullable = false;
        // Variables is emitted as "variables" and typed as ApiRetryComponent.QueryVariables.
        var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ApiRetryComponent.QueryVariables>() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(GraphQlRequest<ApiRetryComponent.QueryVariables>), Converter = null, Getter = static (object obj) => ((GraphQlRequest<ApiRetryComponent.QueryVariables>)obj).Variables, Setter = null, IgnoreCondition = default, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Variables", JsonPropertyName = @"variables", AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiRetryComponent.QueryVariables>).GetProperty("Variables", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(ApiRetryComponent.QueryVariables), System.Array.Empty<System.Type>(), null) };
        properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
        // Headers through Id (indexes 3 to 7) are declared on HttpRequestData and carry
        // IgnoreCondition.Always, so they are left out of the request JSON.
        var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<VelvoTix.Collections.DictionarySlim<string, string>>() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Headers", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Headers", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(VelvoTix.Collections.DictionarySlim<string, string>), System.Array.Empty<System.Type>(), null) };
        properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
        var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<VelvoTix.Enums.EnumFlags<RequestFlag>>() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Flags", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Flags", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(VelvoTix.Enums.EnumFlags<RequestFlag>), System.Array.Empty<System.Type>(), null) };
        properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
        var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Url", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Url", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(string), System.Array.Empty<System.Type>(), null) };
        properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
        properties[5].IsGetNullable = false;
        var info6 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<RequestMethod>() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Method", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Method", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(RequestMethod), System.Array.Empty<System.Type>(), null) };
        properties[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
        properties[6].IsGetNullable = false;
        // Id closes the array at index 7, matching the size of 8.
        var info7 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Id", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(int), System.Array.Empty<System.Type>(), null) };
        properties[7] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);
        // Returned to the deferred initializer, which the serializer calls on demand.
        return properties;
    }

    /// <summary>
    /// The direct writer for the retry request. It has the same null handling and
    /// query-then-variables order as WriteRequestVariables, but it writes the variables through xvr
    /// instead of JsonSerializer.Serialize.
    /// </summary>
    private void WriteQueryVariables2(System.Text.Json.Utf8JsonWriter writer, GraphQlRequest<ApiRetryComponent.QueryVariables> value)
    {
        // A null request is written as the JSON null literal, and no object is opened.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Opens the request object. It is balanced by WriteEndObject at the end of the method.
        writer.WriteStartObject();
        writer.WriteString(QueryPropertyName, value.Query);

        // After this name is written, the next value the writer receives becomes the "variables"
        // member.
        writer.WritePropertyName(VariablesPropertyName);
        // Passes the writer and the Variables value to xvr, which is expected to write exactly one
        // JSON value at this position.
        xvr(writer, value.Variables);

        // Closes the request object, so the output reads {"query":...,"variables":...}.
        writer.WriteEndObject();
    }

    /// <summary>The default <see cref="System.Text.Json.Serialization.Metadata.JsonTypeInfo"/> for type <c>GraphQlRequest&lt;ApiCompressionComponent.PayloadBody&gt;</c>.</summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiCompressionComponent.PayloadBody>> PayloadBodyTypeInfo { get { return wkx ?? (wkx = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiCompressionComponent.PayloadBody>>)Options.GetTypeInfo(typeof(GraphQlRequest<ApiCompressionComponent.PayloadBody>))); } }

    /// <summary>
    /// Produces the JsonTypeInfo for GraphQlRequest&lt;ApiCompressionComponent.PayloadBody&gt;. The
    /// property initializer is supplied through an OptionsHolder instance instead of a captured
    /// local, and the serialize handler is an inline lambda instead of a named method.
    /// </summary>
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiCompressionComponent.PayloadBody>> CreatePayloadBodyTypeInfo(System.Text.Json.JsonSerializerOptions options)
    {
        // The holder carries the options to its CreateProperties method. That method group becomes
        // the deferred PropertyMetadataInitializer below.
        var holder = new OptionsHolder();
        // The options must be stored before the holder is used on the next line. Both ycu and
        // CreateObjectInfo read holder.Options, not the parameter.
        holder.Options = options;
        // As in CreateQueryVariablesTypeInfo2, an existing type info reported by ycu is reused,
        // and new metadata is built only when ycu returns false.
        if (!ycu<GraphQlRequest<ApiCompressionComponent.PayloadBody>>(holder.Options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<GraphQlRequest<ApiCompressionComponent.PayloadBody>>? typeInfo))
        {
            // Neither creator is set, so this metadata supports writing only. Properties come from
            // holder.CreateProperties when first needed.
            var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<GraphQlRequest<ApiCompressionComponent.PayloadBody>>()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = holder.CreateProperties,
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = (writer, value) =>
                {
                    // A null request is written as JSON null.
                    if (value == null)
                    {
                        writer.WriteNullValue();
                        return;
                    }

                    // The lambda captures this, which gives it access to QueryPropertyName,
                    // VariablesPropertyName and blzy.
                    writer.WriteStartObject();
                    writer.WriteString(QueryPropertyName, value.Query);

                    // Writes the "variables" name so the nested call below fills in its value.
                    writer.WritePropertyName(VariablesPropertyName);
                    // Serializes the PayloadBody variables with JsonSerializer.Serialize and blzy,
                    // which writes null when Variables is null.
                    System.Text.Json.JsonSerializer.Serialize(writer, value.Variables, blzy);

                    writer.WriteEndObject();
                }
            };
            // Builds the object metadata against holder.Options, the same options the deferred
            // property initializer reads.
            typeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<GraphQlRequest<ApiCompressionComponent.PayloadBody>>(holder.Options, objectInfo);
            // No type-level number handling is applied.
            typeInfo.NumberHandling = default;
        }

        // Both the ycu result and the newly built info are tagged with this context as their
        // resolver before being returned.
        typeInfo.OriginatingResolver = this;
        return typeInfo;
    }
}
