#nullable enable

#pragma warning disable CS0219, CS0612, CS0618, CS1591, IL2026, IL2072, IL3050, IL3053, SA1005, SA1008, SA1010, SA1111, SA1114, SA1118, SA1121

using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal sealed partial class RequestJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
	private static JsonPropertyInfo[] CreateDrpWrapperProperties(JsonSerializerOptions options)
	{
		var propertyInitializers = new JsonPropertyInfo[8];

		var info0 = new JsonPropertyInfoValues<bool>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(global::GraphQlRequest<global::ApiLoggerComponent.DroVariables>),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "HasBody",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiLoggerComponent.DroVariables>).GetProperty("HasBody", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

		var info1 = new JsonPropertyInfoValues<string?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::GraphQlRequest<global::ApiLoggerComponent.DroVariables>),
			Converter = null,
			Getter = static obj => ((global::GraphQlRequest<global::ApiLoggerComponent.DroVariables>)obj).Query,
			Setter = null,
			IgnoreCondition = default,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Query",
			JsonPropertyName = "query",
			AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiLoggerComponent.DroVariables>).GetProperty("Query", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);
		propertyInitializers[1].IsGetNullable = false;

		var info2 = new JsonPropertyInfoValues<global::ApiLoggerComponent.DroVariables>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::GraphQlRequest<global::ApiLoggerComponent.DroVariables>),
			Converter = null,
			Getter = static obj => ((global::GraphQlRequest<global::ApiLoggerComponent.DroVariables>)obj).Variables,
			Setter = null,
			IgnoreCondition = default,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Variables",
			JsonPropertyName = "variables",
			AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiLoggerComponent.DroVariables>).GetProperty("Variables", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::ApiLoggerComponent.DroVariables), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[2] = JsonMetadataServices.CreatePropertyInfo<global::ApiLoggerComponent.DroVariables>(options, info2);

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
			AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Headers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Collections.DictionarySlim<string, string>), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[3] = JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Collections.DictionarySlim<string, string>>(options, info3);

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
			AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Flags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Enums.EnumFlags<global::RequestFlag>), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[4] = JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>(options, info4);

		var info5 = new JsonPropertyInfoValues<string?>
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
			AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Url", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[5] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info5);
		propertyInitializers[5].IsGetNullable = false;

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
			AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Method", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::RequestMethod), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[6] = JsonMetadataServices.CreatePropertyInfo<global::RequestMethod>(options, info6);
		propertyInitializers[6].IsGetNullable = false;

		var info7 = new JsonPropertyInfoValues<int>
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
			AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, info7);

		return propertyInitializers;
	}

	private void WriteDrpWrapper(Utf8JsonWriter writer, global::GraphQlRequest<global::ApiLoggerComponent.DroVariables> value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}

		writer.WriteStartObject();

		writer.WriteString(QueryPropertyName, value.Query);
		writer.WritePropertyName(VariablesPropertyName);
		WriteDroVariables(writer, value.Variables);
		writer.WriteEndObject();
	}

	public JsonTypeInfo<global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>> ApuTypeInfo => _apuTypeInfo ?? (_apuTypeInfo = (JsonTypeInfo<global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>>)Options.GetTypeInfo(typeof(global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>)));

	private JsonTypeInfo<global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>> CreateApuTypeInfo(JsonSerializerOptions options)
	{
		ApuBuildState helper = new ApuBuildState { Options = options };

		if (!TryGetTypeInfoForRuntimeCustomConverter<global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>>(helper.Options, out JsonTypeInfo<global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>> jsonTypeInfo))
		{
			var objectInfo = new JsonObjectInfoValues<global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = null,
				PropertyMetadataInitializer = helper.GetPropertyInfos,
				ConstructorParameterMetadataInitializer = null,
				ConstructorAttributeProviderFactory = null,
				SerializeHandler = (Utf8JsonWriter writer, global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload> value) =>
				{
					if (value == null)
					{
						writer.WriteNullValue();
						return;
					}

					writer.WriteStartObject();

					writer.WriteString(QueryPropertyName, value.Query);
					writer.WritePropertyName(VariablesPropertyName);
					global::System.Text.Json.JsonSerializer.Serialize(writer, value.Variables, JsonPayloadTypeInfo);
					writer.WriteEndObject();
				},
			};

			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>>(helper.Options, objectInfo);
			jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	private static JsonPropertyInfo[] CreateApuWrapperProperties(JsonSerializerOptions options)
	{
		var propertyInitializers = new JsonPropertyInfo[8];

		var info0 = new JsonPropertyInfoValues<bool>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>),
			Converter = null,
			Getter = null,
			Setter = null,
			IgnoreCondition = JsonIgnoreCondition.Always,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "HasBody",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>).GetProperty("HasBody", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

		var info1 = new JsonPropertyInfoValues<string?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>),
			Converter = null,
			Getter = static obj => ((global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>)obj).Query,
			Setter = null,
			IgnoreCondition = default,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Query",
			JsonPropertyName = "query",
			AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>).GetProperty("Query", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);
		propertyInitializers[1].IsGetNullable = false;

		var info2 = new JsonPropertyInfoValues<global::ApiConnectivityComponent.JsonPayload>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>),
			Converter = null,
			Getter = static obj => ((global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>)obj).Variables,
			Setter = null,
			IgnoreCondition = default,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default(JsonNumberHandling?),
			PropertyName = "Variables",
			JsonPropertyName = "variables",
			AttributeProviderFactory = static () => typeof(global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload>).GetProperty("Variables", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::ApiConnectivityComponent.JsonPayload), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[2] = JsonMetadataServices.CreatePropertyInfo<global::ApiConnectivityComponent.JsonPayload>(options, info2);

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
			AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Headers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Collections.DictionarySlim<string, string>), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[3] = JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Collections.DictionarySlim<string, string>>(options, info3);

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
			AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Flags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Enums.EnumFlags<global::RequestFlag>), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[4] = JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>(options, info4);

		var info5 = new JsonPropertyInfoValues<string?>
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
			AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Url", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[5] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info5);
		propertyInitializers[5].IsGetNullable = false;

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
			AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Method", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::RequestMethod), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[6] = JsonMetadataServices.CreatePropertyInfo<global::RequestMethod>(options, info6);
		propertyInitializers[6].IsGetNullable = false;

		var info7 = new JsonPropertyInfoValues<int>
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
			AttributeProviderFactory = static () => typeof(global::HttpRequestData).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
		};

		propertyInitializers[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, info7);

		return propertyInitializers;
	}

	private void WriteApuWrapper(Utf8JsonWriter writer, global::GraphQlRequest<global::ApiConnectivityComponent.JsonPayload> value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}

		writer.WriteStartObject();

		writer.WriteString(QueryPropertyName, value.Query);
		writer.WritePropertyName(VariablesPropertyName);
		global::System.Text.Json.JsonSerializer.Serialize(writer, value.Variables, JsonPayloadTypeInfo);
		writer.WriteEndObject();
	}

	public JsonTypeInfo<global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>> DnaTypeInfo => _dnaTypeInfo ?? (_dnaTypeInfo = (JsonTypeInfo<global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>>)Options.GetTypeInfo(typeof(global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>)));

	private JsonTypeInfo<global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>> CreateDnaTypeInfo(JsonSerializerOptions options)
	{
		DnaBuildState helper = new DnaBuildState { Options = options };

		if (!TryGetTypeInfoForRuntimeCustomConverter<global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>>(helper.Options, out JsonTypeInfo<global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>> jsonTypeInfo))
		{
			var objectInfo = new JsonObjectInfoValues<global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = null,
				PropertyMetadataInitializer = helper.CreatePropertyInfos,
				ConstructorParameterMetadataInitializer = null,
				ConstructorAttributeProviderFactory = null,
				SerializeHandler = SerializeRequest2,
			};

			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GraphQlRequest<ApiCacheKeyComponent.DiagnosticsReport>>(helper.Options, objectInfo);
			jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
		}

		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
}
