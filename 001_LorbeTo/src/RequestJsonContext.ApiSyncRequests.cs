/*
 * Builds System.Text.Json metadata and write handlers for three closed forms of GraphQlRequest,
 * whose Variables are typed as ApiSyncComponent.QueryVariables, BodyVariables and ResultVariables.
 * Each form gets an array of eight property descriptors: Query is exposed as "query" and Variables
 * as "variables", while HasBody and the HttpRequestData members Headers, Flags, Url, Method and Id
 * are always ignored. The Create…TypeInfo methods join a property initializer with a serialize
 * handler into a JsonTypeInfo, and the public properties cache what Options.GetTypeInfo returns in
 * the wjo and wjp fields. The handlers write only the query string and then pass Variables to a
 * per-type writer, so both paths emit the same two members.
 */
using System;
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using System.Runtime.CompilerServices;
internal sealed partial class RequestJsonContext: JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Describes the eight members of GraphQlRequest&lt;QueryVariables&gt; in a fixed order.
    /// Indices 0–2 are the request's own members and 3–7 come from HttpRequestData. Only indices 1
    /// and 2 have getters and are not ignored, so they are the only members the metadata path
    /// writes.
    /// </summary>
    private static JsonPropertyInfo[] CreateQueryRequestProperties4(JsonSerializerOptions options)
    {
        // The size must match the number of descriptors filled below. A slot left null would reach
        // the serializer as an invalid property entry.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[8];
        // HasBody is virtual, and JsonIgnoreCondition.Always keeps it out of both reading and
        // writing. For that reason no getter or setter is given.
        var info0 = new JsonPropertyInfoValues<bool> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>.HasBody),
            JsonPropertyName = null,
            AttributeProviderFactory = static () =>
            {
                // Finds the public or non-public instance property with this name, this exact type
                // and no index parameters, so the serializer can read its attributes when they are
                // first requested.
                return typeof(global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>).GetProperty(nameof(global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>.HasBody), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), Array.Empty<global::System.Type>(), null);
            }
        };
        // CreatePropertyInfo binds the descriptor to these options. Per-property NumberHandling is
        // null, so the options' own number handling applies.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);
        // The getter casts the boxed instance and reads Query. Because there is no setter, this
        // member can be written but never filled from JSON.
        var info1 = new JsonPropertyInfoValues<string> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>),
            Converter = null,
            Getter = static (obj) => ((global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>)obj).Query,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>.Query),
            JsonPropertyName = "query",
            AttributeProviderFactory = static () =>
            {
                return typeof(global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>).GetProperty(nameof(global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>.Query), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<global::System.Type>(), null);
            }
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
        // Declares that the Query getter yields a non-null string. When the options enforce
        // nullable annotations, a null Query then fails instead of being written as null.
        properties[1].IsGetNullable = false;
        // Variables is serialized under "variables" through the getter below. The converter comes
        // from the options because Converter is null.
        var info2 = new JsonPropertyInfoValues<global::ApiSyncComponent.QueryVariables> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>),
            Converter = null,
            Getter = static (obj) => ((global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>)obj).Variables,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>.Variables),
            JsonPropertyName = "variables",
            AttributeProviderFactory = static () =>
            {
                return typeof(global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>).GetProperty(nameof(global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>.Variables), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::ApiSyncComponent.QueryVariables), Array.Empty<global::System.Type>(), null);
            }
        };
        // No IsGetNullable flag is set here, so the Variables value may be null as far as this
        // metadata is concerned.
        properties[2] = JsonMetadataServices.CreatePropertyInfo<global::ApiSyncComponent.QueryVariables>(options, info2);
        // Headers belongs to HttpRequestData, as DeclaringType shows. It is ignored always, so the
        // header dictionary never appears in the request JSON.
        var info3 = new JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::HttpRequestData.Headers),
            JsonPropertyName = null,
            AttributeProviderFactory = static () =>
            {
                return typeof(global::HttpRequestData).GetProperty(nameof(global::HttpRequestData.Headers), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Collections.DictionarySlim<string, string>), Array.Empty<global::System.Type>(), null);
            }
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Collections.DictionarySlim<string, string>>(options, info3);
        // Flags, Url, Method and Id follow the same pattern: they are declared on HttpRequestData,
        // ignored always, and have no accessors. They exist in the array only so the metadata
        // lists every property.
        var info4 = new JsonPropertyInfoValues<EnumFlags<global::RequestFlag>> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::HttpRequestData.Flags),
            JsonPropertyName = null,
            AttributeProviderFactory = static () =>
            {
                return typeof(global::HttpRequestData).GetProperty(nameof(global::HttpRequestData.Flags), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(EnumFlags<global::RequestFlag>), Array.Empty<global::System.Type>(), null);
            }
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<EnumFlags<global::RequestFlag>>(options, info4);
        var info5 = new JsonPropertyInfoValues<string> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::HttpRequestData.Url),
            JsonPropertyName = null,
            AttributeProviderFactory = static () =>
            {
                return typeof(global::HttpRequestData).GetProperty(nameof(global::HttpRequestData.Url), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<global::System.Type>(), null);
            }
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
        // Url is ignored, but it is still marked non-nullable, which matches how the Query
        // descriptor is flagged.
        properties[5].IsGetNullable = false;
        var info6 = new JsonPropertyInfoValues<global::RequestMethod> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::HttpRequestData.Method),
            JsonPropertyName = null,
            AttributeProviderFactory = static () =>
            {
                return typeof(global::HttpRequestData).GetProperty(nameof(global::HttpRequestData.Method), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::RequestMethod), Array.Empty<global::System.Type>(), null);
            }
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<global::RequestMethod>(options, info6);
        // Method is an enum-typed member and is marked non-nullable like Url. Since it is ignored
        // always, the flag has no effect on output.
        properties[6].IsGetNullable = false;
        // Id is the last of the eight slots, at index 7.
        var info7 = new JsonPropertyInfoValues<int> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::HttpRequestData.Id),
            JsonPropertyName = null,
            AttributeProviderFactory = static () =>
            {
                return typeof(global::HttpRequestData).GetProperty(nameof(global::HttpRequestData.Id), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), Array.Empty<global::System.Type>(), null);
            }
        };
        properties[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, info7);
        // The array order is the order the metadata path uses when writing. The writer below
        // follows the same order: query first, then variables.
        return properties;
    }
    /// <summary>
    /// Fast-path writer for GraphQlRequest&lt;QueryVariables&gt;. It writes the same two members
    /// the metadata exposes, without going through the property descriptors.
    /// </summary>
    private void WriteQueryRequest3(Utf8JsonWriter writer, global::GraphQlRequest<global::ApiSyncComponent.QueryVariables>? value)
    {
        // A null request becomes a JSON null literal rather than an empty object, and nothing else
        // is written.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        // Every call that gets past the null check writes exactly one balanced object: one start,
        // two members, one end.
        writer.WriteStartObject();
        // QueryPropertyName is a pre-encoded name field of this context. WriteString writes a JSON
        // null if Query is null, since this path skips the non-null check of the metadata path.
        writer.WriteString(QueryPropertyName, value.Query);
        // Only the property name is written here. The value must follow at once, or the writer is
        // left expecting a value and the object cannot be closed.
        writer.WritePropertyName(VariablesPropertyName);
        // wyq writes the QueryVariables value at the writer's current position. It has to produce
        // exactly one JSON value so that WriteEndObject stays valid.
        wyq(writer, value.Variables);
        writer.WriteEndObject();
    }
    /// <summary>
    /// Despite the name, this returns metadata for GraphQlRequest&lt;BodyVariables&gt;.
    /// Options.GetTypeInfo resolves it once, the result is stored in wjo, and later reads return
    /// the stored instance.
    /// </summary>
    public JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>> QueryRequestTypeInfo2
    {
        // The ??= assignment is not locked. Two threads reading at the same moment may both call
        // GetTypeInfo, and the last assignment wins.
        get => wjo ??= (JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>>)Options.GetTypeInfo(typeof(global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>));
    }
    /// <summary>
    /// Produces metadata for GraphQlRequest&lt;BodyVariables&gt;. It uses PropertyInfoFactory48 as
    /// the property source and WriteBodyRequest2 as the serialize handler.
    /// </summary>
    private JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>> CreateQueryRequestTypeInfo(JsonSerializerOptions options)
    {
        // The factory object carries the options into its CreatePropertyInfos callback. That
        // callback runs later, when the serializer first needs the property list.
        var tileC = new PropertyInfoFactory48();
        tileC.Options = options;
        // If the helper reports a type info backed by a runtime custom converter, the object
        // metadata below is skipped. The resolver is still stamped on the returned info.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>>(tileC.Options, out JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>>? jsonTypeInfo))
        {
            // ObjectCreator and the constructor initializer are null, and no descriptor has a
            // setter. The serializer therefore has no way to build an instance when reading, so
            // this metadata serves writing only.
            var objectInfo = new JsonObjectInfoValues<global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>> {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = tileC.CreatePropertyInfos,
                ConstructorParameterMetadataInitializer = null,
                SerializeHandler = WriteBodyRequest2
            };
            // CreateObjectInfo joins the deferred property list with the fast-path handler. The
            // serializer can then either walk the descriptors or call WriteBodyRequest2 directly.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>>(tileC.Options, objectInfo);
            // A null NumberHandling at the type level leaves number handling to the options.
            jsonTypeInfo.NumberHandling = null;
        }
        // Records this context as the source of the info. Both the converter path and the object
        // path reach this line, so every returned info carries it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Same layout as CreateQueryRequestProperties4, but for GraphQlRequest&lt;BodyVariables&gt;.
    /// Only the declaring type of slots 0–2 and the type of Variables differ.
    /// </summary>
    private static JsonPropertyInfo[] CreateBodyRequestProperties2(JsonSerializerOptions options)
    {
        // There are eight slots here as well: HasBody, Query and Variables from the request, then
        // the five ignored HttpRequestData members.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[8];
        var info0 = new JsonPropertyInfoValues<bool> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>.HasBody),
            JsonPropertyName = null,
            AttributeProviderFactory = static () =>
            {
                return typeof(global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>).GetProperty(nameof(global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>.HasBody), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), Array.Empty<global::System.Type>(), null);
            }
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);
        var info1 = new JsonPropertyInfoValues<string> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>),
            Converter = null,
            Getter = static (obj) => ((global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>)obj).Query,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>.Query),
            JsonPropertyName = "query",
            AttributeProviderFactory = static () =>
            {
                return typeof(global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>).GetProperty(nameof(global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>.Query), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<global::System.Type>(), null);
            }
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
        // Query is marked non-nullable, exactly as in the QueryVariables form.
        properties[1].IsGetNullable = false;
        // The Variables getter returns the BodyVariables value. This is what the metadata path
        // writes under "variables".
        var info2 = new JsonPropertyInfoValues<global::ApiSyncComponent.BodyVariables> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>),
            Converter = null,
            Getter = static (obj) => ((global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>)obj).Variables,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>.Variables),
            JsonPropertyName = "variables",
            AttributeProviderFactory = static () =>
            {
                return typeof(global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>).GetProperty(nameof(global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>.Variables), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::ApiSyncComponent.BodyVariables), Array.Empty<global::System.Type>(), null);
            }
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<global::ApiSyncComponent.BodyVariables>(options, info2);
        // Slots 3–7 repeat the HttpRequestData block unchanged. Their AttributeProviderFactory
        // lambdas look the members up on HttpRequestData, not on the request type.
        var info3 = new JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::HttpRequestData.Headers),
            JsonPropertyName = null,
            AttributeProviderFactory = static () =>
            {
                return typeof(global::HttpRequestData).GetProperty(nameof(global::HttpRequestData.Headers), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Collections.DictionarySlim<string, string>), Array.Empty<global::System.Type>(), null);
            }
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Collections.DictionarySlim<string, string>>(options, info3);
        var info4 = new JsonPropertyInfoValues<EnumFlags<global::RequestFlag>> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::HttpRequestData.Flags),
            JsonPropertyName = null,
            AttributeProviderFactory = static () =>
            {
                return typeof(global::HttpRequestData).GetProperty(nameof(global::HttpRequestData.Flags), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(EnumFlags<global::RequestFlag>), Array.Empty<global::System.Type>(), null);
            }
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<EnumFlags<global::RequestFlag>>(options, info4);
        var info5 = new JsonPropertyInfoValues<string> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::HttpRequestData.Url),
            JsonPropertyName = null,
            AttributeProviderFactory = static () =>
            {
                return typeof(global::HttpRequestData).GetProperty(nameof(global::HttpRequestData.Url), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<global::System.Type>(), null);
            }
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
        properties[5].IsGetNullable = false;
        var info6 = new JsonPropertyInfoValues<global::RequestMethod> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::HttpRequestData.Method),
            JsonPropertyName = null,
            AttributeProviderFactory = static () =>
            {
                return typeof(global::HttpRequestData).GetProperty(nameof(global::HttpRequestData.Method), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::RequestMethod), Array.Empty<global::System.Type>(), null);
            }
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<global::RequestMethod>(options, info6);
        properties[6].IsGetNullable = false;
        var info7 = new JsonPropertyInfoValues<int> {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::HttpRequestData),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = nameof(global::HttpRequestData.Id),
            JsonPropertyName = null,
            AttributeProviderFactory = static () =>
            {
                return typeof(global::HttpRequestData).GetProperty(nameof(global::HttpRequestData.Id), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), Array.Empty<global::System.Type>(), null);
            }
        };
        properties[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, info7);
        // The array is returned with all eight slots filled. The serializer only writes index 1
        // (query) and index 2 (variables).
        return properties;
    }
    /// <summary>
    /// Serialize handler that CreateQueryRequestTypeInfo registers for
    /// GraphQlRequest&lt;BodyVariables&gt;. Its shape matches WriteQueryRequest3, and only the
    /// variables writer differs.
    /// </summary>
    private void WriteBodyRequest2(Utf8JsonWriter writer, global::GraphQlRequest<global::ApiSyncComponent.BodyVariables>? value)
    {
        // For example, serializing a null request through this handler produces the single token
        // null, and the object start is never written.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        // The query name field is the same one the QueryVariables writer uses, so both request
        // forms emit an identical first member.
        writer.WriteString(QueryPropertyName, value.Query);
        writer.WritePropertyName(VariablesPropertyName);
        // wyv writes the BodyVariables value at this position and must leave exactly one JSON
        // value before the object is closed.
        wyv(writer, value.Variables);
        writer.WriteEndObject();
    }
    /// <summary>
    /// Despite the name, this returns metadata for GraphQlRequest&lt;ResultVariables&gt;. The info
    /// is cached in wjp on the first read, and no locking is used.
    /// </summary>
    public JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.ResultVariables>> BodyRequestTypeInfo2
    {
        get => wjp ??= (JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.ResultVariables>>)Options.GetTypeInfo(typeof(global::GraphQlRequest<global::ApiSyncComponent.ResultVariables>));
    }
    /// <summary>
    /// Builds GraphQlRequest&lt;ResultVariables&gt; metadata. Unlike the BodyVariables form, its
    /// serialize handler is an inline lambda, and BodyRequestInitializer supplies the property
    /// list.
    /// </summary>
    private JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.ResultVariables>> CreateBodyRequestTypeInfo(JsonSerializerOptions options)
    {
        // The initializer keeps the options so its GetPropertyInfos callback can build the
        // descriptors when the serializer asks for them.
        var tileC = new BodyRequestInitializer();
        tileC.Options = options;
        // This is the same custom-converter check as for BodyVariables. When it returns true, the
        // inline handler below is never registered.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GraphQlRequest<global::ApiSyncComponent.ResultVariables>>(tileC.Options, out JsonTypeInfo<global::GraphQlRequest<global::ApiSyncComponent.ResultVariables>>? jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::GraphQlRequest<global::ApiSyncComponent.ResultVariables>> {
                // No creator and no parameterized constructor are supplied. Reading this type
                // through this metadata is therefore not possible.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = tileC.GetPropertyInfos,
                ConstructorParameterMetadataInitializer = null,
                SerializeHandler = (Utf8JsonWriter writer, global::GraphQlRequest<global::ApiSyncComponent.ResultVariables>? value) =>
                {
                    // The lambda repeats the null rule of the other writers: a null request is
                    // written as JSON null and the method returns.
                    if (value == null)
                    {
                        writer.WriteNullValue();
                        return;
                    }
                    // The lambda can read QueryPropertyName and VariablesPropertyName because it
                    // runs on this context instance.
                    writer.WriteStartObject();
                    writer.WriteString(QueryPropertyName, value.Query);
                    writer.WritePropertyName(VariablesPropertyName);
                    // wza handles the ResultVariables value. The name was written on the line
                    // before, so wza must write exactly one value.
                    wza(writer, value.Variables);
                    writer.WriteEndObject();
                }
            };
            // The resulting info pairs the deferred property list with the lambda as its fast-path
            // writer.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GraphQlRequest<global::ApiSyncComponent.ResultVariables>>(tileC.Options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        // The resolver is stamped after the if-block, so infos from the converter path and from
        // the object path both report this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
