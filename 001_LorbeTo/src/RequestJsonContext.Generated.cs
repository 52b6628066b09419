internal sealed partial class RequestJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
	/// <summary>
	/// Builds the eight property descriptors for GraphQlRequest&lt;ResponseData&gt; against the
	/// options it is handed. Only Query and Variables get getters and no ignore condition. The
	/// other six are present but always ignored, which keeps this metadata in line with
	/// WriteVariableBag, whose fast path also writes just those two members.
	/// </summary>
	private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BuildVariableBagProperties(global::System.Text.Json.JsonSerializerOptions threadLocalCurrent)
	{
		// The size is fixed at eight and slots 0 through 7 are each filled once below, so adding
		// or removing a property means changing this count and the index sequence together.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] array = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];
		// HasBody is the only virtual property here and is ignored unconditionally with no getter
		// or setter, so neither path reads it. Its attribute provider comes from DelegateCache:
		// the first call creates the delegate with a `??` assignment, and later calls reuse it.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> propertyInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(global::GraphQlRequest<global::ApiOfflineComponent.ResponseData>),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "HasBody",
			JsonPropertyName = null,
			AttributeProviderFactory = global::RequestJsonContext.DelegateCache.ResponseDataHasBodyAttributeProvider ?? (global::RequestJsonContext.DelegateCache.ResponseDataHasBodyAttributeProvider = new global::System.Func<global::System.Reflection.ICustomAttributeProvider?>(global::RequestJsonContext.DelegateCache.AccessorFactory.GetResponseDataHasBodyAttributeProvider))
		};
		// CreatePropertyInfo binds each descriptor to the same options instance, so every entry in
		// the array shares one configuration.
		array[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(threadLocalCurrent, propertyInfo);
		// Query has a getter, no ignore condition and the JSON name "query". Setter is null, so
		// this metadata can only read it.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propertyInfo1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			// The attribute provider is looked up by reflection only when the factory is invoked.
			// GetProperty asks for an instance property named Query of type string with no index
			// parameters, public or not. The null-forgiving operator only quiets the compiler, so
			// a lookup that finds nothing still returns null at run time.
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::GraphQlRequest<global::ApiOfflineComponent.ResponseData>),
			Converter = null,
			Getter = global::RequestJsonContext.DelegateCache.ResponseDataQueryGetter ?? (global::RequestJsonContext.DelegateCache.ResponseDataQueryGetter = new global::System.Func<object, string?>(global::RequestJsonContext.DelegateCache.AccessorFactory.GetResponseDataQuery)),
			Setter = null,
			IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Query",
			JsonPropertyName = "query",
			AttributeProviderFactory = new global::System.Func<global::System.Reflection.ICustomAttributeProvider>(() => typeof(global::GraphQlRequest<global::ApiOfflineComponent.ResponseData>).GetProperty("Query", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!)
		};
		// The descriptor is built first and then adjusted; flags set after creation apply to this
		// one entry only.
		array[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(threadLocalCurrent, propertyInfo1);
		// Marks the Query getter as non-nullable. This matters only when the options enforce
		// nullable annotations, in which case a null Query is rejected during metadata-driven
		// serialization.
		array[1].IsGetNullable = false;
		// Variables carries the generic payload under the JSON name "variables". Its getter is the
		// cached ResponseDataVariables accessor, created once through the same `??` pattern as the
		// other DelegateCache entries.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiOfflineComponent.ResponseData> propertyInfo2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiOfflineComponent.ResponseData>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::GraphQlRequest<global::ApiOfflineComponent.ResponseData>),
			Converter = null,
			Getter = global::RequestJsonContext.DelegateCache.ResponseDataVariablesGetter ?? (global::RequestJsonContext.DelegateCache.ResponseDataVariablesGetter = new global::System.Func<object, global::ApiOfflineComponent.ResponseData?>(global::RequestJsonContext.DelegateCache.AccessorFactory.GetResponseDataVariables)),
			Setter = null,
			IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Variables",
			JsonPropertyName = "variables",
			AttributeProviderFactory = new global::System.Func<global::System.Reflection.ICustomAttributeProvider>(() => typeof(global::GraphQlRequest<global::ApiOfflineComponent.ResponseData>).GetProperty("Variables", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::ApiOfflineComponent.ResponseData), global::System.Array.Empty<global::System.Type>(), null)!)
		};
		// Unlike Query, Variables gets no non-nullable flag here, so the annotation rule that
		// applies to Query is not imposed on it by this method.
		array[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApiOfflineComponent.ResponseData>(threadLocalCurrent, propertyInfo2);
		// Slots 3 through 7 (Headers, Flags, Url, Method, Id) are declared on HttpRequestData.
		// Each one has IgnoreCondition.Always and no getter or setter, so request transport
		// details never reach the JSON body.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>> propertyInfo3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>>
		{
			// DeclaringType is HttpRequestData, not the generic request type, so the reflection
			// lookup in the attribute factory searches that type.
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
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Headers",
			JsonPropertyName = null,
			AttributeProviderFactory = new global::System.Func<global::System.Reflection.ICustomAttributeProvider>(() => typeof(global::HttpRequestData).GetProperty("Headers", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::VelvoTix.Collections.DictionarySlim<string, string>), global::System.Array.Empty<global::System.Type>(), null)!)
		};
		// Headers goes in slot 3 with the same options as the other entries.
		array[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Collections.DictionarySlim<string, string>>(threadLocalCurrent, propertyInfo3);
		// Flags is typed as EnumFlags<RequestFlag>. Because it is ignored, no converter for that
		// type is needed here.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>> propertyInfo4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>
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
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Flags",
			JsonPropertyName = null,
			AttributeProviderFactory = new global::System.Func<global::System.Reflection.ICustomAttributeProvider>(() => typeof(global::HttpRequestData).GetProperty("Flags", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::VelvoTix.Enums.EnumFlags<global::RequestFlag>), global::System.Array.Empty<global::System.Type>(), null)!)
		};
		// Flags goes in slot 4.
		array[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>(threadLocalCurrent, propertyInfo4);
		// Url is a string on HttpRequestData and is ignored like the other transport members.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propertyInfo5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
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
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Url",
			JsonPropertyName = null,
			AttributeProviderFactory = new global::System.Func<global::System.Reflection.ICustomAttributeProvider>(() => typeof(global::HttpRequestData).GetProperty("Url", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!)
		};
		// Url goes in slot 5.
		array[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(threadLocalCurrent, propertyInfo5);
		// Url is marked non-nullable even though it is ignored. Since the property is never read,
		// the flag does not change the JSON output.
		array[5].IsGetNullable = false;
		// Method uses the RequestMethod type and is also always ignored.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::RequestMethod> propertyInfo6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::RequestMethod>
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
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Method",
			JsonPropertyName = null,
			AttributeProviderFactory = new global::System.Func<global::System.Reflection.ICustomAttributeProvider>(() => typeof(global::HttpRequestData).GetProperty("Method", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::RequestMethod), global::System.Array.Empty<global::System.Type>(), null)!)
		};
		// Method goes in slot 6.
		array[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::RequestMethod>(threadLocalCurrent, propertyInfo6);
		// Method is also flagged non-nullable, which has no effect on output because it is never
		// read.
		array[6].IsGetNullable = false;
		// Id is an int on HttpRequestData, ignored like the rest, and needs no nullability flag
		// because it is a value type.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> propertyInfo7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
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
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Id",
			JsonPropertyName = null,
			AttributeProviderFactory = new global::System.Func<global::System.Reflection.ICustomAttributeProvider>(() => typeof(global::HttpRequestData).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)!)
		};
		// Id fills the last slot, index 7, which completes the array.
		array[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(threadLocalCurrent, propertyInfo7);
		// The returned order is HasBody, Query, Variables, Headers, Flags, Url, Method, Id, the
		// same layout as BuildVariableSetProperties.
		return array;
	}

	/// <summary>
	/// Hand-written serializer for GraphQlRequest&lt;ResponseData&gt;. It writes an object with
	/// only the query and variables members, the same two members the property metadata leaves
	/// unignored, and delegates the payload to SerializeResponseData.
	/// </summary>
	private void WriteVariableBag(global::System.Text.Json.Utf8JsonWriter writer, global::GraphQlRequest<global::ApiOfflineComponent.ResponseData> value)
	{
		// A null request becomes the JSON literal null rather than an empty object, and nothing
		// else is written.
		if (value is null)
		{
			writer.WriteNullValue();
			return;
		}

		// From this point the writer is inside an object, so every path below must reach
		// WriteEndObject to keep the output balanced.
		writer.WriteStartObject();
		// If Query is null, Utf8JsonWriter writes a JSON null for this member instead of failing.
		writer.WriteString(QueryPropertyName, value.Query);

		// The property name is written on its own here, so the next call must write exactly one
		// JSON value to complete the member.
		writer.WritePropertyName(VariablesPropertyName);
		// SerializeResponseData writes the payload value directly into the open object. This path
		// does not call back into JsonSerializer for it.
		this.SerializeResponseData(writer, value.Variables);

		// Closes the object opened above. The result has exactly two members, with query first and
		// variables second.
		writer.WriteEndObject();
	}

	/// <summary>
	/// Typed metadata for GraphQlRequest&lt;VariableSet&gt;. On first access it is fetched through
	/// this context's Options and stored in variableSetTypeInfo, so later reads skip the lookup.
	/// </summary>
	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>> VariableSetTypeInfo
	{
		get
		{
			// Options.GetTypeInfo returns the non-generic JsonTypeInfo, so the cast recovers the
			// typed form. The `??` assignment stores the result so the next read returns the field
			// directly.
			return this.variableSetTypeInfo ?? (this.variableSetTypeInfo = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>>)this.Options.GetTypeInfo(typeof(global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>)));
		}
	}

	/// <summary>
	/// Produces the metadata for GraphQlRequest&lt;VariableSet&gt;. The property list is built
	/// lazily by BuildVariableSetProperties, and WriteVariableSet is the fast-path writer.
	/// </summary>
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>> CreateVariableSetTypeInfo(global::System.Text.Json.JsonSerializerOptions options)
	{
		// The options are copied into a local, which the property initializer lambda below
		// captures. The lazily built property list therefore uses the same options as the type
		// info.
		var threadLocalOptions = options;
		// The full object description is built only when TryGetTypeInfoCached returns false.
		// Otherwise the out value is used as it is.
		if (!this.TryGetTypeInfoCached(threadLocalOptions, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>>? jsonTypeInfo))
		{
			// No creator delegates are supplied, so this metadata gives the serializer no way to
			// construct a GraphQlRequest<VariableSet>.
			global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>>
			{
				// PropertyMetadataInitializer ignores its context argument and calls
				// BuildVariableSetProperties with the captured options, so the property array is
				// built only when the serializer first needs it.
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = null,
				PropertyMetadataInitializer = _ => BuildVariableSetProperties(threadLocalOptions),
				ConstructorParameterMetadataInitializer = null,
				ConstructorAttributeProviderFactory = null,
				SerializeHandler = new global::System.Action<global::System.Text.Json.Utf8JsonWriter, global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>>(this.WriteVariableSet)
			};
			// CreateObjectInfo combines the options with the property initializer and the
			// WriteVariableSet handler into one typed JsonTypeInfo.
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>>(threadLocalOptions, objectInfo);
			// Number handling is cleared on the type, so the setting from the options applies.
			jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
		}
		// This runs on both the cached and the newly built path, so the returned info always names
		// this context as its resolver.
		jsonTypeInfo.OriginatingResolver = this;
		// Returns either the cached info or the newly built one. In both cases its resolver is set
		// to this context.
		return jsonTypeInfo;
	}

	/// <summary>
	/// Builds the same eight-slot layout as BuildVariableSetProperties' twin above, this time for
	/// GraphQlRequest&lt;VariableSet&gt;. The difference is that the Query and Variables getters
	/// are inline lambdas instead of cached accessors.
	/// </summary>
	private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BuildVariableSetProperties(global::System.Text.Json.JsonSerializerOptions threadLocalCurrent)
	{
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] array = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];
		// HasBody is ignored unconditionally here as well. Its attribute provider is an inline
		// reflection lookup rather than a DelegateCache entry.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> propertyInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "HasBody",
			JsonPropertyName = null,
			AttributeProviderFactory = new global::System.Func<global::System.Reflection.ICustomAttributeProvider>(() => typeof(global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>).GetProperty("HasBody", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)!)
		};
		// HasBody fills slot 0.
		array[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(threadLocalCurrent, propertyInfo);
		// Query keeps the JSON name "query" and is the first of the two members that are not
		// ignored.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propertyInfo1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			// The declaring type is the VariableSet instantiation, so reflection looks up Query on
			// that closed generic type.
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>),
			Converter = null,
			Getter = (global::System.Func<object, string?>)((object obj) =>
	{
		// The getter casts the object to GraphQlRequest<VariableSet>. Passing any other type
		// throws InvalidCastException instead of returning null.
		return ((global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>)obj).Query;
	}
),
			Setter = null,
			IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Query",
			JsonPropertyName = "query",
			AttributeProviderFactory = global::RequestJsonContext.DelegateCache.VariableSetQueryAttributeProvider ?? (global::RequestJsonContext.DelegateCache.VariableSetQueryAttributeProvider = new global::System.Func<global::System.Reflection.ICustomAttributeProvider?>(global::RequestJsonContext.DelegateCache.AccessorFactory.GetVariableSetQueryAttributeProvider))
		};
		// Query fills slot 1.
		array[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(threadLocalCurrent, propertyInfo1);
		// As in the ResponseData layout, Query is flagged non-nullable, so a null value is
		// rejected when nullable annotations are enforced.
		array[1].IsGetNullable = false;
		// Variables has type VariableSet and the JSON name "variables".
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiCircuitBreakerComponent.VariableSet> propertyInfo2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiCircuitBreakerComponent.VariableSet>
		{
			// As with Query, the getter is a lambda that casts its argument to the closed request
			// type.
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>),
			Converter = null,
			Getter = (global::System.Func<object, global::ApiCircuitBreakerComponent.VariableSet?>)((object obj) =>
	{
		// Returns the payload as it is. A null VariableSet is passed on to whatever writes it.
		return ((global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>)obj).Variables;
	}
),
			Setter = null,
			IgnoreCondition = default(global::System.Text.Json.Serialization.JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Variables",
			JsonPropertyName = "variables",
			AttributeProviderFactory = new global::System.Func<global::System.Reflection.ICustomAttributeProvider>(() => typeof(global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet>).GetProperty("Variables", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::ApiCircuitBreakerComponent.VariableSet), global::System.Array.Empty<global::System.Type>(), null)!)
		};
		// Variables fills slot 2 and gets no non-nullable flag.
		array[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApiCircuitBreakerComponent.VariableSet>(threadLocalCurrent, propertyInfo2);
		// Headers through Id are again declared on HttpRequestData and always ignored, so this
		// request type sends nothing but query and variables.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>> propertyInfo3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>>
		{
			// The attribute lookup for Headers searches HttpRequestData for a property of type
			// DictionarySlim<string, string>.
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
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Headers",
			JsonPropertyName = null,
			AttributeProviderFactory = new global::System.Func<global::System.Reflection.ICustomAttributeProvider>(() => typeof(global::HttpRequestData).GetProperty("Headers", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::VelvoTix.Collections.DictionarySlim<string, string>), global::System.Array.Empty<global::System.Type>(), null)!)
		};
		// Headers fills slot 3.
		array[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Collections.DictionarySlim<string, string>>(threadLocalCurrent, propertyInfo3);
		// Flags is ignored, like the entry in the ResponseData layout.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>> propertyInfo4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>
		{
			// The attribute lookup for Flags also searches HttpRequestData.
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
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Flags",
			JsonPropertyName = null,
			AttributeProviderFactory = new global::System.Func<global::System.Reflection.ICustomAttributeProvider>(() => typeof(global::HttpRequestData).GetProperty("Flags", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::VelvoTix.Enums.EnumFlags<global::RequestFlag>), global::System.Array.Empty<global::System.Type>(), null)!)
		};
		// Flags fills slot 4.
		array[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>(threadLocalCurrent, propertyInfo4);
		// Url is ignored. Its attribute provider comes from the cached RequestDataUrl delegate
		// rather than an inline lambda.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> propertyInfo5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
		{
			// Url is a public, non-virtual string property whose attributes are read from
			// HttpRequestData.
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
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Url",
			JsonPropertyName = null,
			AttributeProviderFactory = global::RequestJsonContext.DelegateCache.RequestDataUrlAttributeProvider ?? (global::RequestJsonContext.DelegateCache.RequestDataUrlAttributeProvider = new global::System.Func<global::System.Reflection.ICustomAttributeProvider?>(global::RequestJsonContext.DelegateCache.AccessorFactory.GetRequestDataUrlAttributeProvider))
		};
		// Url fills slot 5.
		array[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(threadLocalCurrent, propertyInfo5);
		// The non-nullable flag is kept even though Url is never read.
		array[5].IsGetNullable = false;
		// Method is ignored and uses an inline reflection lookup.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::RequestMethod> propertyInfo6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::RequestMethod>
		{
			// The attribute lookup for Method searches HttpRequestData for a property of type
			// RequestMethod.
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
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Method",
			JsonPropertyName = null,
			AttributeProviderFactory = new global::System.Func<global::System.Reflection.ICustomAttributeProvider>(() => typeof(global::HttpRequestData).GetProperty("Method", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::RequestMethod), global::System.Array.Empty<global::System.Type>(), null)!)
		};
		// Method fills slot 6.
		array[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::RequestMethod>(threadLocalCurrent, propertyInfo6);
		// Method is flagged non-nullable, which has no effect on output because it is ignored.
		array[6].IsGetNullable = false;
		// Id is ignored. Its attribute provider is the cached RequestDataId delegate.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> propertyInfo7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
		{
			// The attribute lookup for Id searches HttpRequestData for an int property.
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
			NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Id",
			JsonPropertyName = null,
			AttributeProviderFactory = global::RequestJsonContext.DelegateCache.RequestDataIdAttributeProvider ?? (global::RequestJsonContext.DelegateCache.RequestDataIdAttributeProvider = new global::System.Func<global::System.Reflection.ICustomAttributeProvider?>(global::RequestJsonContext.DelegateCache.AccessorFactory.GetRequestDataIdAttributeProvider))
		};
		// Id fills slot 7, the last one.
		array[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(threadLocalCurrent, propertyInfo7);
		// Returns the eight descriptors in the same order as the ResponseData layout.
		return array;
	}

	/// <summary>
	/// Fast-path writer for GraphQlRequest&lt;VariableSet&gt;. It has the same shape as
	/// WriteVariableBag and differs only in handing the payload to SerializeVariableSet.
	/// </summary>
	private void WriteVariableSet(global::System.Text.Json.Utf8JsonWriter writer, global::GraphQlRequest<global::ApiCircuitBreakerComponent.VariableSet> value)
	{
		// A null request is written as JSON null and ends the method.
		if (value is null)
		{
			writer.WriteNullValue();
			return;
		}

		// Opens the request object. Both members below are written inside it.
		writer.WriteStartObject();
		// Writes the query under the shared QueryPropertyName. A null Query is written as JSON
		// null.
		writer.WriteString(QueryPropertyName, value.Query);

		// After the property name, the next call must write exactly one value.
		writer.WritePropertyName(VariablesPropertyName);
		// SerializeVariableSet writes the payload value directly after the pending property name.
		this.SerializeVariableSet(writer, value.Variables);

		// Closes the object after its two members.
		writer.WriteEndObject();
	}

	/// <summary>
	/// Typed metadata for GraphQlRequest&lt;RequestVariables&gt;. It is resolved once through
	/// Options and then held in variableMapTypeInfo.
	/// </summary>
	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiTracingComponent.RequestVariables>> VariableMapTypeInfo
	{
		get
		{
			// The `??` assignment stores the first lookup, and the cast turns the non-generic
			// result into the typed form.
			return this.variableMapTypeInfo ?? (this.variableMapTypeInfo = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiTracingComponent.RequestVariables>>)this.Options.GetTypeInfo(typeof(global::GraphQlRequest<global::ApiTracingComponent.RequestVariables>)));
		}
	}

	/// <summary>
	/// Builds metadata for GraphQlRequest&lt;RequestVariables&gt;. Unlike the other two request
	/// types, its fast-path writer is defined inline, and the payload goes through JsonSerializer
	/// with the RequestVariables type info instead of a dedicated helper.
	/// </summary>
	private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiTracingComponent.RequestVariables>> CreateVariableMapTypeInfo(global::System.Text.Json.JsonSerializerOptions options)
	{
		// The options are captured in a local so the lazy property initializer uses the same
		// instance.
		var threadLocalOptions = options;
		// The description is built only when TryGetTypeInfoCached does not supply an existing one.
		if (!this.TryGetTypeInfoCached(threadLocalOptions, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GraphQlRequest<global::ApiTracingComponent.RequestVariables>>? jsonTypeInfo))
		{
			// No creator delegates are given, so this metadata cannot construct the request type
			// either.
			global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GraphQlRequest<global::ApiTracingComponent.RequestVariables>> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GraphQlRequest<global::ApiTracingComponent.RequestVariables>>
			{
				// Properties come from CreateRequestPropertyInfos4 and are built only when the
				// serializer asks for them.
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = null,
				PropertyMetadataInitializer = _ => CreateRequestPropertyInfos4(threadLocalOptions),
				ConstructorParameterMetadataInitializer = null,
				ConstructorAttributeProviderFactory = null,
				SerializeHandler = (global::System.Action<global::System.Text.Json.Utf8JsonWriter, global::GraphQlRequest<global::ApiTracingComponent.RequestVariables>?>)((global::System.Text.Json.Utf8JsonWriter writer, global::GraphQlRequest<global::ApiTracingComponent.RequestVariables> value) =>
			{
				// As in the named writers, a null request becomes JSON null with no object
				// written.
				if (value is null)
				{
					writer.WriteNullValue();
					return;
				}

				// Opens the request object, which holds two members.
				writer.WriteStartObject();
				// A null Query is written as JSON null under the shared property name.
				writer.WriteString(QueryPropertyName, value.Query);

				// The variables name is now pending, so exactly one value must follow.
				writer.WritePropertyName(VariablesPropertyName);
				// JsonSerializer.Serialize writes the payload using RequestVariablesTypeInfo from
				// this context. A null Variables is written as JSON null.
				global::System.Text.Json.JsonSerializer.Serialize(writer, value.Variables, this.RequestVariablesTypeInfo);

				// Closes the object. The output has the same two-member shape as the other request
				// writers.
				writer.WriteEndObject();
			}

)
			};
			// The inline lambda becomes the SerializeHandler of the typed info created here.
			jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GraphQlRequest<global::ApiTracingComponent.RequestVariables>>(threadLocalOptions, objectInfo);
			// Clearing the type-level number handling makes the options setting apply.
			jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
		}
		// The resolver is set on both the cached and the new path, so the returned info always
		// points back to this context.
		jsonTypeInfo.OriginatingResolver = this;
		// Returns the type info for GraphQlRequest<RequestVariables>, cached or newly built.
		return jsonTypeInfo;
	}
}
