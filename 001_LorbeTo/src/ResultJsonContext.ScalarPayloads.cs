using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal sealed partial class ResultJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
	private JsonTypeInfo<Payload<bool?>> CreateNullableBoolTypeInfo(JsonSerializerOptions options)
	{
		// When this yields a type info, none of the metadata below is built, and the converter
		// registered in the options handles the whole payload.
		if (!TryGetTypeInfoForRuntimeCustomConverter<Payload<bool?>>(options, out var jsonTypeInfo))
		{
			// ObjectCreator is null, so every read first collects the "result" value into args and
			// then builds the payload in one step. args[0] lines up with the single parameter at
			// Position 0.
			JsonObjectInfoValues<Payload<bool?>> objectInfo = new JsonObjectInfoValues<Payload<bool?>>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (object[] args) => new Payload<bool?>
				{
					Result = (bool?)args[0]
				},
				PropertyMetadataInitializer = (JsonSerializerContext _) => CreateNullableBoolProperties(options),
				ConstructorParameterMetadataInitializer = CreateNullableBoolParameters,
				ConstructorAttributeProviderFactory = () => typeof(Payload<bool?>).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
				SerializeHandler = SerializeNullableBool
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			// Null leaves number handling to the options. It is only applied to metadata built
			// here, never to the type info from the converter check.
			jsonTypeInfo.NumberHandling = null;
		}
		// This is set on both paths, including when the converter check returned a type info, so
		// every type info handed out names this context as its resolver.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	private static JsonPropertyInfo[] CreateNullableBoolProperties(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] array = new JsonPropertyInfo[1];
		// The reflection lookup in AttributeProviderFactory matches "Result" by name and exact
		// type. Renaming or retyping the property makes it find nothing.
		JsonPropertyInfoValues<bool?> info = new JsonPropertyInfoValues<bool?>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(Payload<bool?>),
			Converter = null,
			Getter = (object obj) => ((Payload<bool?>)obj).Result,
			Setter = delegate(object obj, bool? value)
			{
				// This setter always throws because Result is init-only. Reading goes through the
				// parameterized creator, which sets Result inside an object initializer. If the
				// parameter metadata is dropped, deserialization would reach this setter and fail.
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Result",
			JsonPropertyName = "result",
			AttributeProviderFactory = () => typeof(Payload<bool?>).GetProperty("Result", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(bool?), Array.Empty<Type>(), null)
		};
		// Exactly one property is described. The array length of 1 and the single constructor
		// parameter must stay in step with it.
		array[0] = JsonMetadataServices.CreatePropertyInfo(options, info);
		return array;
	}

	private void SerializeNullableBool(Utf8JsonWriter writer, Payload<bool?> value)
	{
		// A null payload is written as a bare JSON null, not as an empty object, so it reads back
		// as null as well.
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		writer.WritePropertyName(ResultPropertyName);
		// Going through the nullable bool type info writes a null Result as {"result":null} rather
		// than omitting the key; true gives {"result":true}.
		JsonSerializer.Serialize(writer, value.Result, NullableBooleanTypeInfo);
		writer.WriteEndObject();
	}

	private static JsonParameterInfoValues[] CreateNullableBoolParameters()
	{
		return new JsonParameterInfoValues[1]
		{
			new JsonParameterInfoValues
			{
				// Name must stay "Result" to match the property's PropertyName, so the value read
				// under the JSON key "result" is bound to args[0]. IsMemberInitializer marks it as
				// an init member rather than a real constructor argument.
				Name = "Result",
				ParameterType = typeof(bool?),
				Position = 0,
				IsNullable = true,
				IsMemberInitializer = true
			}
		};
	}

	/// <summary>
	/// The field is filled on first use through the options' resolver. Concurrent first calls may
	/// each resolve, and the field keeps whichever value was stored last.
	/// </summary>
	public JsonTypeInfo<Payload<decimal>> DecimalTypeInfo => decimalTypeInfo ?? (decimalTypeInfo = (JsonTypeInfo<Payload<decimal>>)Options.GetTypeInfo(typeof(Payload<decimal>)));

	private JsonTypeInfo<Payload<decimal>> CreateDecimalTypeInfo(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<Payload<decimal>>(options, out var jsonTypeInfo))
		{
			JsonObjectInfoValues<Payload<decimal>> objectInfo = new JsonObjectInfoValues<Payload<decimal>>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (object[] args) => new Payload<decimal>
				{
					Result = (decimal)args[0]
				},
				PropertyMetadataInitializer = (JsonSerializerContext _) => CreateDecimalProperties(options),
				ConstructorParameterMetadataInitializer = CreateDecimalParameters,
				ConstructorAttributeProviderFactory = () => typeof(Payload<decimal>).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
				SerializeHandler = SerializeDecimal
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	private static JsonPropertyInfo[] CreateDecimalProperties(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] array = new JsonPropertyInfo[1];
		JsonPropertyInfoValues<decimal> info = new JsonPropertyInfoValues<decimal>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(Payload<decimal>),
			Converter = null,
			Getter = (object obj) => ((Payload<decimal>)obj).Result,
			Setter = delegate(object obj, decimal value)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Result",
			JsonPropertyName = "result",
			AttributeProviderFactory = () => typeof(Payload<decimal>).GetProperty("Result", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(decimal), Array.Empty<Type>(), null)
		};
		array[0] = JsonMetadataServices.CreatePropertyInfo(options, info);
		return array;
	}

	private void SerializeDecimal(Utf8JsonWriter writer, Payload<decimal> value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		// The amount is written straight by the writer, which keeps the decimal's scale. For
		// example, 12.50m goes out as {"result":12.50}, not 12.5.
		writer.WriteNumber(ResultPropertyName, value.Result);
		writer.WriteEndObject();
	}

	private static JsonParameterInfoValues[] CreateDecimalParameters()
	{
		return new JsonParameterInfoValues[1]
		{
			new JsonParameterInfoValues
			{
				// Unlike the other payloads, IsNullable is false here. decimal has no null, so a
				// JSON null under "result" cannot be read into it. A missing key leaves the
				// default 0 in args[0], so the payload reads as an amount of 0.
				Name = "Result",
				ParameterType = typeof(decimal),
				Position = 0,
				IsNullable = false,
				IsMemberInitializer = true
			}
		};
	}

	public JsonTypeInfo<Payload<ApiThrottleComponent.TransactionPage>> PayloadTypeInfo => payloadTypeInfo ?? (payloadTypeInfo = (JsonTypeInfo<Payload<ApiThrottleComponent.TransactionPage>>)Options.GetTypeInfo(typeof(Payload<ApiThrottleComponent.TransactionPage>)));

	private JsonTypeInfo<Payload<ApiThrottleComponent.TransactionPage>> CreatePayloadTypeInfo(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<Payload<ApiThrottleComponent.TransactionPage>>(options, out var jsonTypeInfo))
		{
			JsonObjectInfoValues<Payload<ApiThrottleComponent.TransactionPage>> objectInfo = new JsonObjectInfoValues<Payload<ApiThrottleComponent.TransactionPage>>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (object[] args) => new Payload<ApiThrottleComponent.TransactionPage>
				{
					Result = (ApiThrottleComponent.TransactionPage)args[0]
				},
				PropertyMetadataInitializer = (JsonSerializerContext _) => CreatePayloadProperties(options),
				ConstructorParameterMetadataInitializer = CreatePayloadParameters,
				ConstructorAttributeProviderFactory = () => typeof(Payload<ApiThrottleComponent.TransactionPage>).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
				SerializeHandler = SerializePayload
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	private static JsonPropertyInfo[] CreatePayloadProperties(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] array = new JsonPropertyInfo[1];
		JsonPropertyInfoValues<ApiThrottleComponent.TransactionPage> info = new JsonPropertyInfoValues<ApiThrottleComponent.TransactionPage>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(Payload<ApiThrottleComponent.TransactionPage>),
			Converter = null,
			Getter = (object obj) => ((Payload<ApiThrottleComponent.TransactionPage>)obj).Result,
			Setter = delegate(object obj, ApiThrottleComponent.TransactionPage value)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Result",
			JsonPropertyName = "result",
			AttributeProviderFactory = () => typeof(Payload<ApiThrottleComponent.TransactionPage>).GetProperty("Result", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(ApiThrottleComponent.TransactionPage), Array.Empty<Type>(), null)
		};
		array[0] = JsonMetadataServices.CreatePropertyInfo(options, info);
		return array;
	}

	private void SerializePayload(Utf8JsonWriter writer, Payload<ApiThrottleComponent.TransactionPage> value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		// The price is written by SerializePrice inside the same one-key object, so the reply
		// shape matches the other payloads.
		writer.WriteStartObject();
		writer.WritePropertyName(ResultPropertyName);
		SerializePrice(writer, value.Result);
		writer.WriteEndObject();
	}

	private static JsonParameterInfoValues[] CreatePayloadParameters()
	{
		return new JsonParameterInfoValues[1]
		{
			new JsonParameterInfoValues
			{
				// IsNullable is true, so a JSON null under "result" is accepted and yields a
				// payload whose Result is null.
				Name = "Result",
				ParameterType = typeof(ApiThrottleComponent.TransactionPage),
				Position = 0,
				IsNullable = true,
				IsMemberInitializer = true
			}
		};
	}

	/// <summary>
	/// Each payload type has its own cached field, while all of them share the single JSON key
	/// "result".
	/// </summary>
	public JsonTypeInfo<Payload<ApiRequestBuilderComponent.DlbPayload[]>> ItemArrayTypeInfo => itemArrayTypeInfo ?? (itemArrayTypeInfo = (JsonTypeInfo<Payload<ApiRequestBuilderComponent.DlbPayload[]>>)Options.GetTypeInfo(typeof(Payload<ApiRequestBuilderComponent.DlbPayload[]>)));

	private JsonTypeInfo<Payload<ApiRequestBuilderComponent.DlbPayload[]>> CreateItemArrayTypeInfo(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<Payload<ApiRequestBuilderComponent.DlbPayload[]>>(options, out var jsonTypeInfo))
		{
			JsonObjectInfoValues<Payload<ApiRequestBuilderComponent.DlbPayload[]>> objectInfo = new JsonObjectInfoValues<Payload<ApiRequestBuilderComponent.DlbPayload[]>>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (object[] args) => new Payload<ApiRequestBuilderComponent.DlbPayload[]>
				{
					Result = (ApiRequestBuilderComponent.DlbPayload[])args[0]
				},
				PropertyMetadataInitializer = (JsonSerializerContext _) => CreateItemArrayProperties(options),
				ConstructorParameterMetadataInitializer = CreateItemArrayParameters,
				ConstructorAttributeProviderFactory = () => typeof(Payload<ApiRequestBuilderComponent.DlbPayload[]>).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
				SerializeHandler = SerializeItemArray
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	private static JsonPropertyInfo[] CreateItemArrayProperties(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] array = new JsonPropertyInfo[1];
		JsonPropertyInfoValues<ApiRequestBuilderComponent.DlbPayload[]> info = new JsonPropertyInfoValues<ApiRequestBuilderComponent.DlbPayload[]>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(Payload<ApiRequestBuilderComponent.DlbPayload[]>),
			Converter = null,
			Getter = (object obj) => ((Payload<ApiRequestBuilderComponent.DlbPayload[]>)obj).Result,
			Setter = delegate(object obj, ApiRequestBuilderComponent.DlbPayload[] value)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Result",
			JsonPropertyName = "result",
			AttributeProviderFactory = () => typeof(Payload<ApiRequestBuilderComponent.DlbPayload[]>).GetProperty("Result", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(ApiRequestBuilderComponent.DlbPayload[]), Array.Empty<Type>(), null)
		};
		array[0] = JsonMetadataServices.CreatePropertyInfo(options, info);
		return array;
	}

	private void SerializeItemArray(Utf8JsonWriter writer, Payload<ApiRequestBuilderComponent.DlbPayload[]> value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		// The array goes out under the same one-key object shape, with its elements written by
		// SerializeDlbPayloads.
		writer.WriteStartObject();
		writer.WritePropertyName(ResultPropertyName);
		SerializeDlbPayloads(writer, value.Result);
		writer.WriteEndObject();
	}

	private static JsonParameterInfoValues[] CreateItemArrayParameters()
	{
		return new JsonParameterInfoValues[1]
		{
			new JsonParameterInfoValues
			{
				Name = "Result",
				ParameterType = typeof(ApiRequestBuilderComponent.DlbPayload[]),
				Position = 0,
				IsNullable = true,
				IsMemberInitializer = true
			}
		};
	}

	public JsonTypeInfo<Payload<ApiErrorMapperComponent.Record[]>> RecordArrayTypeInfo => recordArrayTypeInfo ?? (recordArrayTypeInfo = (JsonTypeInfo<Payload<ApiErrorMapperComponent.Record[]>>)Options.GetTypeInfo(typeof(Payload<ApiErrorMapperComponent.Record[]>)));

	private JsonTypeInfo<Payload<ApiErrorMapperComponent.Record[]>> CreateRecordArrayTypeInfo(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<Payload<ApiErrorMapperComponent.Record[]>>(options, out var jsonTypeInfo))
		{
			JsonObjectInfoValues<Payload<ApiErrorMapperComponent.Record[]>> objectInfo = new JsonObjectInfoValues<Payload<ApiErrorMapperComponent.Record[]>>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (object[] args) => new Payload<ApiErrorMapperComponent.Record[]>
				{
					Result = (ApiErrorMapperComponent.Record[])args[0]
				},
				PropertyMetadataInitializer = (JsonSerializerContext _) => CreateRecordArrayProperties(options),
				ConstructorParameterMetadataInitializer = CreateRecordArrayParameters,
				ConstructorAttributeProviderFactory = () => typeof(Payload<ApiErrorMapperComponent.Record[]>).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
				SerializeHandler = SerializeRecordArray
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	private static JsonPropertyInfo[] CreateRecordArrayProperties(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] array = new JsonPropertyInfo[1];
		JsonPropertyInfoValues<ApiErrorMapperComponent.Record[]> info = new JsonPropertyInfoValues<ApiErrorMapperComponent.Record[]>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(Payload<ApiErrorMapperComponent.Record[]>),
			Converter = null,
			Getter = (object obj) => ((Payload<ApiErrorMapperComponent.Record[]>)obj).Result,
			Setter = delegate(object obj, ApiErrorMapperComponent.Record[] value)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Result",
			JsonPropertyName = "result",
			AttributeProviderFactory = () => typeof(Payload<ApiErrorMapperComponent.Record[]>).GetProperty("Result", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(ApiErrorMapperComponent.Record[]), Array.Empty<Type>(), null)
		};
		array[0] = JsonMetadataServices.CreatePropertyInfo(options, info);
		return array;
	}

	private void SerializeRecordArray(Utf8JsonWriter writer, Payload<ApiErrorMapperComponent.Record[]> value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		// The records go out under the same one-key object shape, with the elements written by
		// SerializeRecords.
		writer.WriteStartObject();
		writer.WritePropertyName(ResultPropertyName);
		SerializeRecords(writer, value.Result);
		writer.WriteEndObject();
	}

	private static JsonParameterInfoValues[] CreateRecordArrayParameters()
	{
		return new JsonParameterInfoValues[1]
		{
			new JsonParameterInfoValues
			{
				Name = "Result",
				ParameterType = typeof(ApiErrorMapperComponent.Record[]),
				Position = 0,
				IsNullable = true,
				IsMemberInitializer = true
			}
		};
	}

	public JsonTypeInfo<Payload<HttpHeaderComponent.BbgPayload>> DetailTypeInfo => detailTypeInfo ?? (detailTypeInfo = (JsonTypeInfo<Payload<HttpHeaderComponent.BbgPayload>>)Options.GetTypeInfo(typeof(Payload<HttpHeaderComponent.BbgPayload>)));

	private JsonTypeInfo<Payload<HttpHeaderComponent.BbgPayload>> CreateDetailTypeInfo(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<Payload<HttpHeaderComponent.BbgPayload>>(options, out var jsonTypeInfo))
		{
			// This has the same shape as the other payloads, but its parameters and writing come
			// from BbgConstructorParameters and SerializeBbgWrapper. A change to the Result
			// property must be mirrored there too.
			JsonObjectInfoValues<Payload<HttpHeaderComponent.BbgPayload>> objectInfo = new JsonObjectInfoValues<Payload<HttpHeaderComponent.BbgPayload>>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (object[] args) => new Payload<HttpHeaderComponent.BbgPayload>
				{
					Result = (HttpHeaderComponent.BbgPayload)args[0]
				},
				PropertyMetadataInitializer = (JsonSerializerContext _) => CreateDetailProperties2(options),
				ConstructorParameterMetadataInitializer = BbgConstructorParameters,
				ConstructorAttributeProviderFactory = () => typeof(Payload<HttpHeaderComponent.BbgPayload>).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
				SerializeHandler = SerializeBbgWrapper
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	private static JsonPropertyInfo[] CreateDetailProperties2(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] array = new JsonPropertyInfo[1];
		JsonPropertyInfoValues<HttpHeaderComponent.BbgPayload> info = new JsonPropertyInfoValues<HttpHeaderComponent.BbgPayload>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(Payload<HttpHeaderComponent.BbgPayload>),
			Converter = null,
			Getter = (object obj) => ((Payload<HttpHeaderComponent.BbgPayload>)obj).Result,
			Setter = delegate(object obj, HttpHeaderComponent.BbgPayload value)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Result",
			JsonPropertyName = "result",
			AttributeProviderFactory = () => typeof(Payload<HttpHeaderComponent.BbgPayload>).GetProperty("Result", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(HttpHeaderComponent.BbgPayload), Array.Empty<Type>(), null)
		};
		array[0] = JsonMetadataServices.CreatePropertyInfo(options, info);
		return array;
	}
}
