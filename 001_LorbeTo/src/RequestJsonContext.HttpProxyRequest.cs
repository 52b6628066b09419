/*
 * Supplies System.Text.Json metadata and direct writers for three closed forms of
 * GraphQlRequest<T> that differ only in the variables type: PayloadData, BodyVariables and
 * RequestVariables. For each form a property-list builder describes eight members, of which only
 * Query and Variables are written, under the JSON names "query" and "variables"; the other six are
 * marked to be ignored. CreateBodyRequestInfo and CreateResponseRequestInfo first take any
 * runtime-customized type info from the options, otherwise assemble object metadata whose
 * serialize handler writes the two-member object directly, and in both cases stamp this context as
 * the originating resolver. BodyRequestTypeInfo and ResponseRequestTypeInfo resolve through
 * Options once and keep the result for later reads.
 */
using System;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

#nullable disable annotations

//
// NOTE: This file has been automatically generated.
//
internal sealed partial class RequestJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds member metadata for GraphQlRequest&lt;PayloadData&gt; in a fixed order: index 0
    /// HasBody, 1 Query, 2 Variables, 3 Headers, 4 Flags, 5 Url, 6 Method, 7 Id. Only indices 1 and
    /// 2 have a getter and no ignore condition, so they are the only members that take part in
    /// writing. No entry supplies a setter.
    /// </summary>
    private static JsonPropertyInfo[] CreateQueryRequestProperties2(global::System.Text.Json.JsonSerializerOptions options)
    {
        // Sized for exactly eight entries; each index from 0 through 7 is assigned once below, so
        // adding or removing a member means changing this length too.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[8];

        // HasBody is declared virtual on the request type and excluded with
        // JsonIgnoreCondition.Always, so it never appears in output; with no getter supplied there
        // is also nothing to read it through.
        var info0 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::GraphQlRequest<global::Invoices.PayloadData>),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "HasBody",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::Invoices.PayloadData>).GetProperty("HasBody", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        // With Converter left null, the converter for the property type is looked up from the
        // options passed in, so the entry is bound to the same options instance the type info is
        // built for.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // Query is the first written member; the explicit JsonPropertyName fixes its JSON name as
        // "query", so a naming policy on the options does not rename it.
        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::Invoices.PayloadData>),
            Converter = null,
            Getter = static (object obj) => ((global::GraphQlRequest<global::Invoices.PayloadData>)obj).Query!,
            Setter = null,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Query",
            JsonPropertyName = "query",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::Invoices.PayloadData>).GetProperty("Query", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        // Marks the Query getter as never yielding null; when the options are set to respect
        // nullable annotations, serializing a request whose Query is null is reported as an error
        // instead of writing null.
        properties[1].IsGetNullable = false;

        // Variables gets no IsGetNullable override, unlike Query, so no non-null check is applied
        // to it here.
        var info2 = new JsonPropertyInfoValues<global::Invoices.PayloadData>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::Invoices.PayloadData>),
            Converter = null,
            Getter = static (object obj) => ((global::GraphQlRequest<global::Invoices.PayloadData>)obj).Variables!,
            Setter = null,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Variables",
            JsonPropertyName = "variables",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::Invoices.PayloadData>).GetProperty("Variables", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::Invoices.PayloadData), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Index 2 follows Query, so in the metadata path "variables" comes after "query", matching
        // the order used by the direct writers.
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        // Headers and the following Flags, Url, Method and Id entries are declared on
        // HttpRequestData; each is excluded with JsonIgnoreCondition.Always and has no getter, so
        // none of them is written to the JSON.
        var info3 = new JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>>
        {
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
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Headers",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Headers", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Collections.DictionarySlim<string, string>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        var info4 = new JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>
        {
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
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Flags",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Flags", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Enums.EnumFlags<global::RequestFlag>), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Flags fills index 4; the next two entries are built inline instead of through a local,
        // with the same ignore settings.
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
        {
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
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Url",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Url", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        });
        // Url is flagged non-nullable, but since it is always ignored this only records its
        // annotation and changes nothing in the output.
        properties[5].IsGetNullable = false;

        var info6 = new JsonPropertyInfoValues<global::RequestMethod>
        {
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
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Method",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Method", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::RequestMethod), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
        // The same non-null flag for Method has no effect on output either, as the member is
        // ignored.
        properties[6].IsGetNullable = false;
        properties[7] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<int>
        {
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
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        });
        // The array is the complete member list for GraphQlRequest<PayloadData>; its order is the
        // order in which members are handled.
        return properties;
    }

    /// <summary>
    /// Writes a GraphQlRequest&lt;PayloadData&gt; straight to the writer without going through
    /// member metadata: a null request becomes the literal null, otherwise an object with exactly
    /// two members. For example, a Query of "{ a }" produces {"query":"{ a }","variables":...},
    /// with the variables part written by WritePayloadData.
    /// </summary>
    private void WriteQueryRequest2(global::System.Text.Json.Utf8JsonWriter writer, global::GraphQlRequest<global::Invoices.PayloadData>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            // Returning here, before WriteStartObject, keeps the writer from being left with an
            // unclosed object.
            return;
        }

        writer.WriteStartObject();

        // The ! only silences the nullability warning; it adds no runtime check on Query.
        writer.WriteString(QueryPropertyName, value.Query!);
        // The property name is written on its own, so WritePayloadData must emit exactly one JSON
        // value for the object to stay well formed.
        writer.WritePropertyName(VariablesPropertyName);
        WritePayloadData(writer, value.Variables);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Defines how a request with body variables is serialized and deserialized.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>> BodyRequestTypeInfo
    {
        // The field keyword backs this property with a hidden field; ??= calls Options.GetTypeInfo
        // only while that field is still null, then later reads return the stored instance. The
        // cast expects the options to resolve this closed type to a JsonTypeInfo of the same
        // generic type.
        get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>>)Options.GetTypeInfo(typeof(global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>))!;
    }

    /// <summary>
    /// Produces the type info for GraphQlRequest&lt;BodyVariables&gt;. A customized instance from
    /// the options is used as is apart from the resolver stamp; otherwise the object metadata is
    /// assembled here.
    /// </summary>
    private JsonTypeInfo<global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>> CreateBodyRequestInfo(JsonSerializerOptions options)
    {
        // When TryGetTypeInfoForRuntimeCustomization reports true, jsonTypeInfo is already set and
        // the whole construction block below is skipped, including the NumberHandling assignment.
        if (!TryGetTypeInfoForRuntimeCustomization(options, out JsonTypeInfo<global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>>? jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>>
            {
                // No creator of either kind is provided, so this metadata gives the serializer no
                // way to build a new request from JSON. The member list comes from a lambda that
                // captures options and calls CreateBodyRequestProperties only when members are
                // first needed.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => CreateBodyRequestProperties(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = (global::System.Text.Json.Utf8JsonWriter writer, global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>? value) =>
                {
                    // Same steps as WriteBodyRequest: null becomes JSON null, otherwise "query"
                    // then "variables" inside one object.
                    if (value is null)
                    {
                        writer.WriteNullValue();
                        return;
                    }

                    writer.WriteStartObject();

                    writer.WriteString(QueryPropertyName, value.Query!);
                    writer.WritePropertyName(VariablesPropertyName);
                    // The variables value is delegated to WriteBodyVariables, which must write
                    // exactly one JSON value between the name and the end of the object.
                    WriteBodyVariables(writer, value.Variables);

                    writer.WriteEndObject();
                }
            };

            // CreateObjectInfo joins the serialize handler and the lazy member list into the final
            // type info for these options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Leaving NumberHandling null lets the number handling configured on the options apply
            // to this type.
            jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
        }

        // Runs on both branches, so even a customized type info records this context as the
        // resolver it came from.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Same eight-entry layout as CreateQueryRequestProperties2, with the variables slot typed as
    /// BodyVariables; again only query and variables are written.
    /// </summary>
    private static JsonPropertyInfo[] CreateBodyRequestProperties(global::System.Text.Json.JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[8];

        // HasBody is excluded here as well, so a body flag on the request never reaches the JSON.
        var info0 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "HasBody",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>).GetProperty("HasBody", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // The getter casts the boxed object to the BodyVariables form; a GraphQlRequest<T> of any
        // other T would fail that cast with InvalidCastException.
        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>),
            Converter = null,
            Getter = static (object obj) => ((global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>)obj).Query!,
            Setter = null,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Query",
            JsonPropertyName = "query",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>).GetProperty("Query", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        // Query is marked non-null here too, with the same effect when nullable annotations are
        // respected.
        properties[1].IsGetNullable = false;

        // Variables is typed as BodyVariables, so its converter is looked up for that type from
        // the options.
        var info2 = new JsonPropertyInfoValues<global::HttpProxyComponent.BodyVariables>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>),
            Converter = null,
            Getter = static (object obj) => ((global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>)obj).Variables!,
            Setter = null,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Variables",
            JsonPropertyName = "variables",
            AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>).GetProperty("Variables", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::HttpProxyComponent.BodyVariables), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        // Indices 3 to 7 describe the HttpRequestData members and are all ignored, as in the
        // PayloadData form.
        var info3 = new JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>>
        {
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
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Headers",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Headers", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Collections.DictionarySlim<string, string>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        var info4 = new JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>
        {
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
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Flags",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Flags", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Enums.EnumFlags<global::RequestFlag>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
        {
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
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Url",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Url", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        });
        // Only records the non-null annotation of Url; as an ignored member it is never written.
        properties[5].IsGetNullable = false;

        var info6 = new JsonPropertyInfoValues<global::RequestMethod>
        {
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
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Method",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Method", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::RequestMethod), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
        properties[6].IsGetNullable = false;
        properties[7] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<int>
        {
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
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        });
        // Returned array is used by the initializer in CreateBodyRequestInfo as the full member
        // list.
        return properties;
    }

    /// <summary>
    /// Direct writer for the BodyVariables form; its steps match the SerializeHandler inside
    /// CreateBodyRequestInfo line for line, so a change to one needs the same change in the other
    /// to keep both paths producing the same JSON.
    /// </summary>
    private void WriteBodyRequest(global::System.Text.Json.Utf8JsonWriter writer, global::GraphQlRequest<global::HttpProxyComponent.BodyVariables>? value)
    {
        if (value is null)
        {
            // A null request writes the literal null and nothing else.
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // The ! on Query suppresses the warning only; no null check happens here.
        writer.WriteString(QueryPropertyName, value.Query!);
        writer.WritePropertyName(VariablesPropertyName);
        // Variables are written by the same helper the serialize handler uses.
        WriteBodyVariables(writer, value.Variables);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Defines how a request with request variables is serialized and deserialized.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::Customers.RequestVariables>> ResponseRequestTypeInfo
    {
        // Same lazy caching as BodyRequestTypeInfo, for the RequestVariables form; the first
        // non-null result from Options.GetTypeInfo is kept and reused.
        get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::Customers.RequestVariables>>)Options.GetTypeInfo(typeof(global::GraphQlRequest<global::Customers.RequestVariables>))!;
    }

    /// <summary>
    /// Unlike CreateBodyRequestInfo, the options travel in an OptionsHolder2 instance, so the
    /// member initializer is a method on that object rather than a lambda capturing the parameter.
    /// </summary>
    private JsonTypeInfo<global::GraphQlRequest<global::Customers.RequestVariables>> CreateResponseRequestInfo(JsonSerializerOptions options)
    {
        // Options must be stored in the holder before the customization check and before
        // CreatePropertyInfos can run, since both uses below read state.Options.
        var state = new OptionsHolder2();
        state.Options = options;

        // A true result means a customized type info is already in jsonTypeInfo and only the
        // resolver stamp below is applied to it.
        if (!TryGetTypeInfoForRuntimeCustomization(state.Options, out JsonTypeInfo<global::GraphQlRequest<global::Customers.RequestVariables>>? jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::GraphQlRequest<global::Customers.RequestVariables>>
            {
                // No creator is given, and member metadata comes from state.CreatePropertyInfos,
                // invoked only when the members are first needed.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = state.CreatePropertyInfos,
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = (global::System.Text.Json.Utf8JsonWriter writer, global::GraphQlRequest<global::Customers.RequestVariables>? value) =>
                {
                    // Null requests are written as the literal null before any object is opened.
                    if (value is null)
                    {
                        writer.WriteNullValue();
                        return;
                    }

                    writer.WriteStartObject();
                    writer.WriteString(QueryPropertyName, value.Query!);
                    writer.WritePropertyName(VariablesPropertyName);
                    // Unlike the other forms, variables go through JsonSerializer.Serialize with
                    // RequestVariablesTypeInfo instead of a hand-written helper, so that type
                    // info's own converter and null handling decide how the value is written.
                    global::System.Text.Json.JsonSerializer.Serialize(writer, value.Variables, RequestVariablesTypeInfo);
                    writer.WriteEndObject();
                }
            };

            // state.Options is the same instance as the options parameter, so the type info is
            // bound to the caller's options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(state.Options, objectInfo);
            // A null NumberHandling defers to whatever the options specify.
            jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
        }

        // Applied whether the type info was customized or built here, so every result from this
        // method names this context as its originating resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
#nullable restore annotations
