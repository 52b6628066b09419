/*
 * Supplies System.Text.Json metadata for three closed GraphQlRequest<T> shapes so they can be
 * serialized from precomputed descriptions instead of runtime member discovery. For each shape, a
 * builder lists eight properties, but only Query and Variables get getters and JSON names; HasBody
 * and the HttpRequestData members are marked always ignored. Each type-info factory first defers
 * to a custom converter registered at runtime in the options. Otherwise it builds object metadata
 * whose serialize handler writes the request directly as a two-member object. The public accessors
 * look the type info up through Options on first use and keep it in a field.
 */
#nullable disable

using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Collections;
using VelvoTix.Enums;

internal sealed partial class RequestJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Shared by every attribute provider factory so reflection finds instance properties whether
    /// public or not. The lookups run only if something asks for a property's attributes, not when
    /// the metadata is built.
    /// </summary>
    private const BindingFlags MemberLookupFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>
    /// Describes GraphQlRequest&lt;QueryVariables&gt; for the metadata path. Array positions matter
    /// because later lines adjust entries by index (1 and 5 are strings, 6 is RequestMethod). No
    /// entry has a setter, so this metadata cannot populate an instance when reading. Only indexes
    /// 1 and 2 are written, as "query" and "variables".
    /// </summary>
    private static JsonPropertyInfo[] CreatePropertyInfosForVariables(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[8];
        // HasBody has no getter and IgnoreCondition.Always, so it never reaches output even though
        // the property is virtual and could be overridden.
        var hasBodyInfo = new JsonPropertyInfoValues<bool> { IsProperty = true, IsPublic = true, IsVirtual = true, DeclaringType = typeof(GraphQlRequest<ApiProxyComponent.QueryVariables>), Converter = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "HasBody", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiProxyComponent.QueryVariables>).GetProperty("HasBody", MemberLookupFlags, null, typeof(bool), Type.EmptyTypes, null) };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, hasBodyInfo);
        var queryInfo = new JsonPropertyInfoValues<string> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(GraphQlRequest<ApiProxyComponent.QueryVariables>), Converter = null, Getter = static obj => ((GraphQlRequest<ApiProxyComponent.QueryVariables>)obj).Query, Setter = null, IgnoreCondition = null, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Query", JsonPropertyName = "query", AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiProxyComponent.QueryVariables>).GetProperty("Query", MemberLookupFlags, null, typeof(string), Type.EmptyTypes, null) };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, queryInfo);
        // Marks Query's getter as non-nullable. When the options enforce nullable annotations, a
        // null Query then fails serialization instead of being written as null.
        properties[1].IsGetNullable = false;
        // Variables has no non-nullable flag, so a null Variables value is allowed and written
        // according to its own type's metadata.
        var variablesInfo = new JsonPropertyInfoValues<ApiProxyComponent.QueryVariables> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(GraphQlRequest<ApiProxyComponent.QueryVariables>), Converter = null, Getter = static obj => ((GraphQlRequest<ApiProxyComponent.QueryVariables>)obj).Variables, Setter = null, IgnoreCondition = null, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Variables", JsonPropertyName = "variables", AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiProxyComponent.QueryVariables>).GetProperty("Variables", MemberLookupFlags, null, typeof(ApiProxyComponent.QueryVariables), Type.EmptyTypes, null) };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<ApiProxyComponent.QueryVariables>(options, variablesInfo);
        // The HttpRequestData members from here on are declared on that type rather than on the
        // generic request, and each uses IgnoreCondition.Always with no getter, so none of them is
        // serialized.
        var headersInfo = new JsonPropertyInfoValues<DictionarySlim<string, string>> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Headers", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Headers", MemberLookupFlags, null, typeof(DictionarySlim<string, string>), Type.EmptyTypes, null) };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<DictionarySlim<string, string>>(options, headersInfo);
        var flagsInfo = new JsonPropertyInfoValues<EnumFlags<RequestFlag>> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Flags", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Flags", MemberLookupFlags, null, typeof(EnumFlags<RequestFlag>), Type.EmptyTypes, null) };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<EnumFlags<RequestFlag>>(options, flagsInfo);
        var urlInfo = new JsonPropertyInfoValues<string> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Url", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Url", MemberLookupFlags, null, typeof(string), Type.EmptyTypes, null) };
        properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, urlInfo);
        // Url and Method are flagged non-nullable to match their declarations, although the Always
        // ignore condition keeps them out of output anyway.
        properties[5].IsGetNullable = false;
        var methodInfo = new JsonPropertyInfoValues<RequestMethod> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Method", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Method", MemberLookupFlags, null, typeof(RequestMethod), Type.EmptyTypes, null) };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<RequestMethod>(options, methodInfo);
        properties[6].IsGetNullable = false;
        var idInfo = new JsonPropertyInfoValues<int> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Id", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Id", MemberLookupFlags, null, typeof(int), Type.EmptyTypes, null) };
        properties[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, idInfo);
        return properties;
    }

    /// <summary>
    /// Fast-path serializer for the QueryVariables request, used in place of walking the property
    /// list. A null request becomes a JSON null. Otherwise it writes exactly {"query": ...,
    /// "variables": ...} in that order, and HasBody and the HttpRequestData members are never
    /// touched.
    /// </summary>
    private void WriteVariablesEnvelope(Utf8JsonWriter writer, GraphQlRequest<ApiProxyComponent.QueryVariables> request)
    {
        if (request == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Property names must be written between WriteStartObject and WriteEndObject. Writing a
        // name outside an open object makes Utf8JsonWriter throw on validation.
        writer.WriteStartObject();
        // A null Query is written by Utf8JsonWriter as the JSON literal null under the "query"
        // name.
        writer.WriteString(QueryPropertyName, request.Query);
        writer.WritePropertyName(VariablesPropertyName);
        // Serializes the nested value with this context's QueryVariables metadata, so the nested
        // write stays on the generated path and shares the same writer and depth tracking.
        JsonSerializer.Serialize(writer, request.Variables, QueryVariablesTypeInfo);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Lazily cached: the first read asks Options for the type info, which resolves through this
    /// context, and stores it. The cast holds only if the resolver returns metadata typed for
    /// exactly this request shape.
    /// </summary>
    public JsonTypeInfo<GraphQlRequest<ApiDeserializationComponent.RequestBody>> VariablesEnvelopeTypeInfo => variablesEnvelopeTypeInfo ?? (variablesEnvelopeTypeInfo = (JsonTypeInfo<GraphQlRequest<ApiDeserializationComponent.RequestBody>>)Options.GetTypeInfo(typeof(GraphQlRequest<ApiDeserializationComponent.RequestBody>)));

    /// <summary>
    /// Factory the resolver calls for GraphQlRequest&lt;RequestBody&gt;. It returns either a
    /// converter-backed type info or generated object metadata, and either way it is stamped with
    /// this context as its origin.
    /// </summary>
    private JsonTypeInfo<GraphQlRequest<ApiDeserializationComponent.RequestBody>> CreateVariablesEnvelopeTypeInfo(JsonSerializerOptions options)
    {
        var serializerOptions = options;
        // If the options register a custom converter for this request type, the converter's type
        // info is used as is and the generated object metadata below is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<GraphQlRequest<ApiDeserializationComponent.RequestBody>>(serializerOptions, out JsonTypeInfo<GraphQlRequest<ApiDeserializationComponent.RequestBody>> typeInfo))
        {
            // No ObjectCreator is given, so instances cannot be created from JSON through this
            // metadata. Property metadata is built on demand through the lambda, which captures
            // the options.
            var objectInfo = new JsonObjectInfoValues<GraphQlRequest<ApiDeserializationComponent.RequestBody>> { ObjectCreator = null, ObjectWithParameterizedConstructorCreator = null, PropertyMetadataInitializer = context => CreatePropertyInfosForPayload(serializerOptions), ConstructorParameterMetadataInitializer = null, ConstructorAttributeProviderFactory = null, SerializeHandler = WritePayloadEnvelope };
            typeInfo = JsonMetadataServices.CreateObjectInfo<GraphQlRequest<ApiDeserializationComponent.RequestBody>>(serializerOptions, objectInfo);
            // Leaving NumberHandling null means the type follows whatever number handling the
            // options specify.
            typeInfo.NumberHandling = default(JsonNumberHandling?);
        }

        // Set in both branches so the type info reports this context as the resolver that produced
        // it.
        typeInfo.OriginatingResolver = this;
        return typeInfo;
    }

    /// <summary>
    /// Same layout as the QueryVariables builder, with Variables typed as RequestBody. Index 1
    /// (Query) and indexes 5 and 6 (Url, Method) are again flagged non-nullable, and every
    /// HttpRequestData entry is always ignored.
    /// </summary>
    private static JsonPropertyInfo[] CreatePropertyInfosForPayload(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[8];
        var hasBodyInfo = new JsonPropertyInfoValues<bool> { IsProperty = true, IsPublic = true, IsVirtual = true, DeclaringType = typeof(GraphQlRequest<ApiDeserializationComponent.RequestBody>), Converter = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "HasBody", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiDeserializationComponent.RequestBody>).GetProperty("HasBody", MemberLookupFlags, null, typeof(bool), Type.EmptyTypes, null) };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, hasBodyInfo);
        var queryInfo = new JsonPropertyInfoValues<string> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(GraphQlRequest<ApiDeserializationComponent.RequestBody>), Converter = null, Getter = static obj => ((GraphQlRequest<ApiDeserializationComponent.RequestBody>)obj).Query, Setter = null, IgnoreCondition = null, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Query", JsonPropertyName = "query", AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiDeserializationComponent.RequestBody>).GetProperty("Query", MemberLookupFlags, null, typeof(string), Type.EmptyTypes, null) };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, queryInfo);
        properties[1].IsGetNullable = false;
        var variablesInfo = new JsonPropertyInfoValues<ApiDeserializationComponent.RequestBody> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(GraphQlRequest<ApiDeserializationComponent.RequestBody>), Converter = null, Getter = static obj => ((GraphQlRequest<ApiDeserializationComponent.RequestBody>)obj).Variables, Setter = null, IgnoreCondition = null, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Variables", JsonPropertyName = "variables", AttributeProviderFactory = static () => typeof(GraphQlRequest<ApiDeserializationComponent.RequestBody>).GetProperty("Variables", MemberLookupFlags, null, typeof(ApiDeserializationComponent.RequestBody), Type.EmptyTypes, null) };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<ApiDeserializationComponent.RequestBody>(options, variablesInfo);
        var headersInfo = new JsonPropertyInfoValues<DictionarySlim<string, string>> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Headers", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Headers", MemberLookupFlags, null, typeof(DictionarySlim<string, string>), Type.EmptyTypes, null) };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<DictionarySlim<string, string>>(options, headersInfo);
        var flagsInfo = new JsonPropertyInfoValues<EnumFlags<RequestFlag>> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Flags", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Flags", MemberLookupFlags, null, typeof(EnumFlags<RequestFlag>), Type.EmptyTypes, null) };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<EnumFlags<RequestFlag>>(options, flagsInfo);
        var urlInfo = new JsonPropertyInfoValues<string> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Url", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Url", MemberLookupFlags, null, typeof(string), Type.EmptyTypes, null) };
        properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, urlInfo);
        properties[5].IsGetNullable = false;
        var methodInfo = new JsonPropertyInfoValues<RequestMethod> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Method", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Method", MemberLookupFlags, null, typeof(RequestMethod), Type.EmptyTypes, null) };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<RequestMethod>(options, methodInfo);
        properties[6].IsGetNullable = false;
        var idInfo = new JsonPropertyInfoValues<int> { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(HttpRequestData), Converter = null, Getter = null, Setter = null, IgnoreCondition = JsonIgnoreCondition.Always, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default(JsonNumberHandling?), PropertyName = "Id", JsonPropertyName = null, AttributeProviderFactory = static () => typeof(HttpRequestData).GetProperty("Id", MemberLookupFlags, null, typeof(int), Type.EmptyTypes, null) };
        properties[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, idInfo);
        return properties;
    }

    /// <summary>
    /// Fast-path serializer for the RequestBody request, following the same steps as
    /// WriteVariablesEnvelope. A null request becomes JSON null, and otherwise "query" is written
    /// before "variables".
    /// </summary>
    private void WritePayloadEnvelope(Utf8JsonWriter writer, GraphQlRequest<ApiDeserializationComponent.RequestBody> request)
    {
        if (request == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WriteString(QueryPropertyName, request.Query);
        writer.WritePropertyName(VariablesPropertyName);
        // The nested body is written with RequestBodyTypeInfo, so its shape comes from that type's
        // own metadata rather than from this envelope.
        JsonSerializer.Serialize(writer, request.Variables, RequestBodyTypeInfo);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Cached accessor for the ResultData request shape. Like the other accessor, it fills the
    /// field from Options on first access and returns the stored value after that.
    /// </summary>
    public JsonTypeInfo<GraphQlRequest<ApiFallbackComponent.ResultData>> ResponseEnvelopeTypeInfo => responseEnvelopeTypeInfo ?? (responseEnvelopeTypeInfo = (JsonTypeInfo<GraphQlRequest<ApiFallbackComponent.ResultData>>)Options.GetTypeInfo(typeof(GraphQlRequest<ApiFallbackComponent.ResultData>)));

    /// <summary>
    /// Unlike the RequestBody factory, this one stores the options on a PropertyInfoFactory15
    /// instance. It then passes that instance's CreateProperties method as the property initializer
    /// instead of a capturing lambda.
    /// </summary>
    private JsonTypeInfo<GraphQlRequest<ApiFallbackComponent.ResultData>> CreateResponseEnvelopeTypeInfo(JsonSerializerOptions options)
    {
        var state = new PropertyInfoFactory15();
        state.Options = options;
        // The converter check reads the options back from the state object, so the same options
        // instance feeds both the check and the metadata built below.
        if (!TryGetTypeInfoForRuntimeCustomConverter<GraphQlRequest<ApiFallbackComponent.ResultData>>(state.Options, out JsonTypeInfo<GraphQlRequest<ApiFallbackComponent.ResultData>> typeInfo))
        {
            // Property metadata comes from state.CreateProperties, and serialization is routed to
            // WriteBlrOperation.
            var objectInfo = new JsonObjectInfoValues<GraphQlRequest<ApiFallbackComponent.ResultData>> { ObjectCreator = null, ObjectWithParameterizedConstructorCreator = null, PropertyMetadataInitializer = state.CreateProperties, ConstructorParameterMetadataInitializer = null, ConstructorAttributeProviderFactory = null, SerializeHandler = WriteBlrOperation };
            typeInfo = JsonMetadataServices.CreateObjectInfo<GraphQlRequest<ApiFallbackComponent.ResultData>>(state.Options, objectInfo);
            typeInfo.NumberHandling = default(JsonNumberHandling?);
        }

        // As in the other factory, the origin is set after either branch, so converter-backed and
        // generated type infos both point back to this context.
        typeInfo.OriginatingResolver = this;
        return typeInfo;
    }
}
