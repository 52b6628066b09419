/*
 * Describes GraphQL-style request wrappers to System.Text.Json so that each one serializes as an
 * object holding only a query string and a variables payload. For each wrapper, a cached public
 * property asks Options.GetTypeInfo for the metadata. A Create*TypeInfo method then either takes
 * the metadata ycu yields or builds object info from two parts: a lazily built property list and a
 * fast writer. The property lists declare eight members, but only Query and Variables have getters
 * and are serialized; the rest are marked always ignored. The writers emit the query, then hand
 * the variables to wzy, xad or xai.
 */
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
	/// Builds the property list for GraphQlRequest&lt;ApiDefaultComponent.AddressSearchRequest&gt;.
	/// Entries 1 (Query) and 2 (Variables) are the only ones with getters. The other six are
	/// ignored always, so their null getters are never called. No entry has a setter, so this list
	/// gives deserialization no way to assign any member.
	/// </summary>
	private static JsonPropertyInfo[] CreateRequestPropertyInfos(JsonSerializerOptions options)
	{
		// The array size must match the eight assignments below, and indices 0 to 7 fix the member
		// order the serializer sees.
		JsonPropertyInfo[] array = new JsonPropertyInfo[8];
		// HasBody is described as a virtual bool, but because it is ignored always it never
		// reaches the output, even when true.
		var objectInfo = new JsonPropertyInfoValues<bool>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(GraphQlRequest<ApiDefaultComponent.AddressSearchRequest>),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "HasBody",
			JsonPropertyName = null,
			AttributeProviderFactory = DelegateCache.zyp ?? (DelegateCache.zyp = DelegateCache.AccessorFactory.acko),
		};
		// The ?? assignment above stores the attribute-provider delegate in DelegateCache on the
		// first build and reuses it on later builds. Other entries instead pass a lambda that
		// finds the property by name, type and instance binding flags.
		array[0] = JsonMetadataServices.CreatePropertyInfo(options, objectInfo);
		// Query maps to the JSON name "query". Leaving IgnoreCondition null lets the options'
		// default ignore policy decide, for example whether a null Query is skipped.
		JsonPropertyInfoValues<string> propertyInfo = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(GraphQlRequest<ApiDefaultComponent.AddressSearchRequest>),
			Converter = null,
			Getter = static (object obj) => ((GraphQlRequest<ApiDefaultComponent.AddressSearchRequest>)obj).Query,
			Setter = null,
			IgnoreCondition = default(JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Query",
			JsonPropertyName = "query",
			AttributeProviderFactory = () => typeof(GraphQlRequest<ApiDefaultComponent.AddressSearchRequest>).GetProperty("Query", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
		};
		array[1] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo);
		// Declares Query's getter non-nullable, so when the options enforce nullable annotations,
		// a null Query is reported instead of written.
		array[1].IsGetNullable = false;
		// Variables maps to "variables". When this property list is used instead of the fast
		// writer, the metadata for the payload type decides how the nested value is written.
		var objectInfo2 = new JsonPropertyInfoValues<ApiDefaultComponent.AddressSearchRequest>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(GraphQlRequest<ApiDefaultComponent.AddressSearchRequest>),
			Converter = null,
			Getter = static (object obj) => ((GraphQlRequest<ApiDefaultComponent.AddressSearchRequest>)obj).Variables,
			Setter = null,
			IgnoreCondition = default(JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Variables",
			JsonPropertyName = "variables",
			AttributeProviderFactory = DelegateCache.zyt ?? (DelegateCache.zyt = DelegateCache.AccessorFactory.acks)
		};
		array[2] = JsonMetadataServices.CreatePropertyInfo(options, objectInfo2);
		// Indices 3 to 7 describe members declared on HttpRequestData. All five are ignored
		// always, so none of them appears in the JSON for this request type.
		var objectInfo3 = new JsonPropertyInfoValues<DictionarySlim<string, string>>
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
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Headers",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(HttpRequestData).GetProperty("Headers", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(DictionarySlim<string, string>), Array.Empty<Type>(), null)
		};
		array[3] = JsonMetadataServices.CreatePropertyInfo(options, objectInfo3);
		var objectInfo4 = new JsonPropertyInfoValues<EnumFlags<RequestFlag>>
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
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Flags",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(HttpRequestData).GetProperty("Flags", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(EnumFlags<RequestFlag>), Array.Empty<Type>(), null)
		};
		array[4] = JsonMetadataServices.CreatePropertyInfo(options, objectInfo4);
		JsonPropertyInfoValues<string> propertyInfo2 = new JsonPropertyInfoValues<string>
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
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Url",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(HttpRequestData).GetProperty("Url", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
		};
		array[5] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo2);
		// Url, and Method at index 6, are flagged non-nullable as well, although being ignored
		// they are never read during serialization.
		array[5].IsGetNullable = false;
		var objectInfo5 = new JsonPropertyInfoValues<RequestMethod>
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
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Method",
			JsonPropertyName = null,
			AttributeProviderFactory = DelegateCache.zyx ?? (DelegateCache.zyx = DelegateCache.AccessorFactory.ackw),
		};
		array[6] = JsonMetadataServices.CreatePropertyInfo(options, objectInfo5);
		array[6].IsGetNullable = false;
		var objectInfo6 = new JsonPropertyInfoValues<int>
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
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Id",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(HttpRequestData).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Array.Empty<Type>(), null)
		};
		array[7] = JsonMetadataServices.CreatePropertyInfo(options, objectInfo6);
		// The finished array is the complete property description for the type, and its order is
		// the serialization order.
		return array;
	}
	/// <summary>
	/// Fast writer for the AddressSearchRequest wrapper. It writes exactly two members, query then
	/// variables, and does not walk the property list above, so the ignore conditions and
	/// nullability flags there have no effect on its output. Example: for Query "q", it writes an
	/// object whose first member holds "q" and whose second holds whatever wzy writes for
	/// Variables.
	/// </summary>
	private void WriteRequestWithVariables(Utf8JsonWriter writer, GraphQlRequest<ApiDefaultComponent.AddressSearchRequest> value)
	{
		// A null request becomes the JSON literal null, not an empty object, and nothing else is
		// written.
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		// WriteString writes JSON null when Query is null, so this path does not enforce the
		// non-nullable flag set on the metadata.
		writer.WriteString(QueryPropertyName, value.Query);
		// The name is written on its own so that wzy can emit the value, including a nested
		// object, directly after it; the writer expects a value next.
		writer.WritePropertyName(VariablesPropertyName);
		wzy(writer, value.Variables);
		// The object can only be closed after the variables value; skipping this leaves the JSON
		// incomplete.
		writer.WriteEndObject();
	}
	/// <summary>
	/// On first access, resolves the BscVariables request metadata through Options.GetTypeInfo and
	/// caches the cast result in wju; later reads return the cached instance. Going through Options
	/// lets the options' resolver chain choose the metadata rather than calling the creator
	/// directly.
	/// </summary>
	public JsonTypeInfo<GraphQlRequest<RealtimeBackoffComponent.BscVariables>> BscRequestTypeInfo => wju ?? (wju = (JsonTypeInfo<GraphQlRequest<RealtimeBackoffComponent.BscVariables>>)Options.GetTypeInfo(typeof(GraphQlRequest<RealtimeBackoffComponent.BscVariables>)));
	private JsonTypeInfo<GraphQlRequest<RealtimeBackoffComponent.BscVariables>> CreateBscRequestTypeInfo(JsonSerializerOptions serializerOptions)
	{
		JsonSerializerOptions options = serializerOptions;
		// When ycu yields metadata for the type through its out parameter, that result is used as
		// is and the block that builds new object info is skipped.
		if (!ycu<GraphQlRequest<RealtimeBackoffComponent.BscVariables>>(options, out JsonTypeInfo<GraphQlRequest<RealtimeBackoffComponent.BscVariables>>? jsonTypeInfo))
		{
			// Neither a parameterless nor a parameterized creator is supplied, so this metadata
			// can write the type but cannot construct it during deserialization.
			var objectInfo = new JsonObjectInfoValues<GraphQlRequest<RealtimeBackoffComponent.BscVariables>>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = null,
				PropertyMetadataInitializer = _ => CreateBscRequestPropertyInfos(options),
				ConstructorParameterMetadataInitializer = null,
				ConstructorAttributeProviderFactory = null,
				SerializeHandler = WriteBscRequest
			};
			// Combines the lazy property list with WriteBscRequest as the fast writer; the
			// serializer can call the writer instead of walking the properties.
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			// Clears type-level number handling so that the options' setting governs.
			jsonTypeInfo.NumberHandling = default;
		}
		// Set on both paths, so metadata obtained from ycu is attributed to this context as well.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
	/// <summary>
	/// Same eight-entry layout as CreateRequestPropertyInfos, for the BscVariables wrapper. Order,
	/// JSON names and ignored entries match entry for entry.
	/// </summary>
	private static JsonPropertyInfo[] CreateBscRequestPropertyInfos(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] array = new JsonPropertyInfo[8];
		// Here HasBody's attribute provider is a reflection lambda, where the AddressSearchRequest
		// list used a cached delegate; either way the entry is ignored always.
		var objectInfo = new JsonPropertyInfoValues<bool>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(GraphQlRequest<RealtimeBackoffComponent.BscVariables>),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "HasBody",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(GraphQlRequest<RealtimeBackoffComponent.BscVariables>).GetProperty("HasBody", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(bool), Array.Empty<Type>(), null)
		};
		array[0] = JsonMetadataServices.CreatePropertyInfo(options, objectInfo);
		JsonPropertyInfoValues<string> propertyInfo = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(GraphQlRequest<RealtimeBackoffComponent.BscVariables>),
			Converter = null,
			Getter = static (object obj) => ((GraphQlRequest<RealtimeBackoffComponent.BscVariables>)obj).Query,
			Setter = null,
			IgnoreCondition = default(JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Query",
			JsonPropertyName = "query",
			AttributeProviderFactory = () => typeof(GraphQlRequest<RealtimeBackoffComponent.BscVariables>).GetProperty("Query", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
		};
		array[1] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo);
		// As with the other wrapper, Query is declared non-nullable, which matters only when
		// nullable annotations are enforced.
		array[1].IsGetNullable = false;
		// The JSON name "variables" and a read-only getter give the serializer a path to the
		// BscVariables payload when it walks this list.
		var objectInfo2 = new JsonPropertyInfoValues<RealtimeBackoffComponent.BscVariables>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(GraphQlRequest<RealtimeBackoffComponent.BscVariables>),
			Converter = null,
			Getter = static (object obj) => ((GraphQlRequest<RealtimeBackoffComponent.BscVariables>)obj).Variables,
			Setter = null,
			IgnoreCondition = default(JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Variables",
			JsonPropertyName = "variables",
			AttributeProviderFactory = () => typeof(GraphQlRequest<RealtimeBackoffComponent.BscVariables>).GetProperty("Variables", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(RealtimeBackoffComponent.BscVariables), Array.Empty<Type>(), null)
		};
		array[2] = JsonMetadataServices.CreatePropertyInfo(options, objectInfo2);
		var objectInfo3 = new JsonPropertyInfoValues<DictionarySlim<string, string>>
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
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Headers",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(HttpRequestData).GetProperty("Headers", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(DictionarySlim<string, string>), Array.Empty<Type>(), null)
		};
		array[3] = JsonMetadataServices.CreatePropertyInfo(options, objectInfo3);
		// Flags here, and Method below, reuse delegates cached in DelegateCache. Headers, Url and
		// Id look up their property by reflection instead.
		var objectInfo4 = new JsonPropertyInfoValues<EnumFlags<RequestFlag>>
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
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Flags",
			JsonPropertyName = null,
			AttributeProviderFactory = DelegateCache.zzf ?? (DelegateCache.zzf = DelegateCache.AccessorFactory.acle)
		};
		array[4] = JsonMetadataServices.CreatePropertyInfo(options, objectInfo4);
		JsonPropertyInfoValues<string> propertyInfo2 = new JsonPropertyInfoValues<string>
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
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Url",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(HttpRequestData).GetProperty("Url", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
		};
		array[5] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo2);
		array[5].IsGetNullable = false;
		var objectInfo5 = new JsonPropertyInfoValues<RequestMethod>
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
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Method",
			JsonPropertyName = null,
			AttributeProviderFactory = DelegateCache.zzh ?? (DelegateCache.zzh = DelegateCache.AccessorFactory.aclg),
		};
		array[6] = JsonMetadataServices.CreatePropertyInfo(options, objectInfo5);
		array[6].IsGetNullable = false;
		var objectInfo6 = new JsonPropertyInfoValues<int>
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
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Id",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(HttpRequestData).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Array.Empty<Type>(), null)
		};
		array[7] = JsonMetadataServices.CreatePropertyInfo(options, objectInfo6);
		// The returned list reaches the serializer through the PropertyMetadataInitializer set in
		// CreateBscRequestTypeInfo.
		return array;
	}
	/// <summary>
	/// Fast writer for the BscVariables wrapper. It has the same shape as
	/// WriteRequestWithVariables, with xad writing the variables value after the property name.
	/// </summary>
	private void WriteBscRequest(Utf8JsonWriter writer, GraphQlRequest<RealtimeBackoffComponent.BscVariables> value)
	{
		// A null request is written as JSON null and nothing more.
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		writer.WriteString(QueryPropertyName, value.Query);
		writer.WritePropertyName(VariablesPropertyName);
		xad(writer, value.Variables);
		writer.WriteEndObject();
	}
	/// <summary>
	/// Same caching pattern as BscRequestTypeInfo, using the wjv field for the TokenQuery wrapper.
	/// </summary>
	public JsonTypeInfo<GraphQlRequest<ApiTokenStoreComponent.TokenQuery>> CeoRequestTypeInfo => wjv ?? (wjv = (JsonTypeInfo<GraphQlRequest<ApiTokenStoreComponent.TokenQuery>>)Options.GetTypeInfo(typeof(GraphQlRequest<ApiTokenStoreComponent.TokenQuery>)));
	/// <summary>
	/// Follows the same flow as CreateBscRequestTypeInfo for the TokenQuery wrapper. The
	/// differences are that the property list comes from CreateRequestPropertyInfos2 and the fast
	/// writer is an inline lambda instead of a named method.
	/// </summary>
	private JsonTypeInfo<GraphQlRequest<ApiTokenStoreComponent.TokenQuery>> CreateCeoRequestTypeInfo(JsonSerializerOptions serializerOptions)
	{
		JsonSerializerOptions options = serializerOptions;
		if (!ycu<GraphQlRequest<ApiTokenStoreComponent.TokenQuery>>(options, out JsonTypeInfo<GraphQlRequest<ApiTokenStoreComponent.TokenQuery>>? jsonTypeInfo))
		{
			var objectInfo = new JsonObjectInfoValues<GraphQlRequest<ApiTokenStoreComponent.TokenQuery>>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = null,
				PropertyMetadataInitializer = _ => CreateRequestPropertyInfos2(options),
				ConstructorParameterMetadataInitializer = null,
				ConstructorAttributeProviderFactory = null,
				SerializeHandler = (Utf8JsonWriter writer, GraphQlRequest<ApiTokenStoreComponent.TokenQuery> value) =>
				{
					// A null request becomes JSON null, matching the other two writers.
					if (value == null)
					{
						writer.WriteNullValue();
						return;
					}
					writer.WriteStartObject();
					writer.WriteString(QueryPropertyName, value.Query);
					writer.WritePropertyName(VariablesPropertyName);
					// xai writes the TokenQuery payload directly after the variables name, and the
					// next line closes the object.
					xai(writer, value.Variables);
					writer.WriteEndObject();
				}
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = default;
		}
		// Set whether the metadata came from ycu or was built here.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
}
