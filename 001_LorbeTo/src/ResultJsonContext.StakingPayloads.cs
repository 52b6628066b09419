internal sealed partial class ResultJsonContext :
	global::System.Text.Json.Serialization.JsonSerializerContext,
	global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
	/// <summary>
	/// Builds the System.Text.Json metadata for Payload&lt;ApiSigningComponent.DataRecord17&gt;.
	/// That metadata reads the JSON key "result" into the Result init-only member through a
	/// parameterized creator, and it writes the object with WriteQueryResultEnvelope.
	/// </summary>
	global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Payload<ApiSigningComponent.DataRecord17>> CreateQueryResultEnvelopeInfo (global::System.Text.Json.JsonSerializerOptions options)
	{
		// When TryGetTypeInfoForRuntimeCustomConverter returns true, it has already filled
		// typeInfo, and everything up to the closing brace is skipped. The metadata below is built
		// only when it returns false.
		if (!TryGetTypeInfoForRuntimeCustomConverter (options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Payload<ApiSigningComponent.DataRecord17>> typeInfo)) {
			var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Payload<ApiSigningComponent.DataRecord17>> {
				// ObjectCreator is null, so the object is never made empty and then filled through
				// setters. Construction must go through the args array below, which the
				// constructor parameter metadata lays out.
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static (global::System.Object[] args) => new global::Payload<ApiSigningComponent.DataRecord17> () {
					// args[0] lines up with Position 0 in BuildQueryResultConstructorParameters.
					// Reordering one without the other would cast the wrong value here.
					Result = (ApiSigningComponent.DataRecord17) args [0],
				},
				PropertyMetadataInitializer = _ => BuildResultPropertyInfos (options),
				ConstructorParameterMetadataInitializer = BuildQueryResultConstructorParameters,
				ConstructorAttributeProviderFactory = static () => typeof (global::Payload<ApiSigningComponent.DataRecord17>).GetConstructor (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, (global::System.Reflection.Binder)null, global::System.Array.Empty<global::System.Type> (), null),
				SerializeHandler = WriteQueryResultEnvelope,
			};
			// CreateObjectInfo joins the creator, the lazy property and parameter initializers,
			// and the fast-path writer into one JsonTypeInfo bound to these options.
			typeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo (options, objectInfo);
			// A null NumberHandling puts no type-level override on this type, so the number
			// handling set in the options applies.
			typeInfo.NumberHandling = ((global::System.Text.Json.Serialization.JsonNumberHandling?) null);
		}

		// OriginatingResolver is set on both branches, including when the runtime-converter helper
		// produced typeInfo. Every info this method returns is therefore tagged with this context.
		typeInfo.OriginatingResolver = this;
		return typeInfo;
	}

	/// <summary>
	/// Produces the single property entry for the payload envelope. It is called lazily through
	/// PropertyMetadataInitializer, with the options captured when the type info was created.
	/// </summary>
	static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BuildResultPropertyInfos (global::System.Text.Json.JsonSerializerOptions options)
	{
		// The array size equals the number of serialized members. A member added later needs a
		// bigger array and a new slot.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

		// The CLR name "Result" maps to the JSON key "result". The setter throws because the
		// member is init-only, so on read the value arrives only through the creator's args slot.
		var resultInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ApiSigningComponent.DataRecord17> {
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof (global::Payload<ApiSigningComponent.DataRecord17>),
			Converter = null,
			Getter = static (global::System.Object obj) => ((global::Payload<ApiSigningComponent.DataRecord17>) obj).Result,
			Setter = static (global::System.Object obj, ApiSigningComponent.DataRecord17 value) => throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = default (global::System.Text.Json.Serialization.JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default (global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Result",
			JsonPropertyName = "result",
			AttributeProviderFactory = static () => typeof (global::Payload<ApiSigningComponent.DataRecord17>).GetProperty ("Result", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, (global::System.Reflection.Binder)null, typeof (ApiSigningComponent.DataRecord17), global::System.Array.Empty<global::System.Type> (), null),
		};
		// CreatePropertyInfo turns the plain values into a JsonPropertyInfo tied to the options.
		// Its position in the array sets where it appears in the metadata order.
		properties [0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ApiSigningComponent.DataRecord17> (options, resultInfo);

		return properties;
	}

	/// <summary>
	/// Fast-path writer for the envelope. It writes keys directly instead of walking the property
	/// metadata, so changing JsonPropertyName above does not change what this method emits.
	/// </summary>
	void WriteQueryResultEnvelope (global::System.Text.Json.Utf8JsonWriter writer, global::Payload<ApiSigningComponent.DataRecord17> value)
	{
		// A null envelope becomes a JSON null literal and no object is opened. For example,
		// serializing null gives the text null rather than {}.
		if (value == null) {
			writer.WriteNullValue ();
			return;
		}

		// The start and end object calls must stay paired. Any early exit between them would leave
		// the writer inside an unclosed object.
		writer.WriteStartObject ();

		// The key comes from ResultPropertyName, a name held elsewhere in the class, and not from
		// the metadata string "result".
		writer.WritePropertyName (ResultPropertyName);
		// The inner record is written by WriteDataRecord17 inside the already opened property. The
		// output shape is {"result": <record>}.
		WriteDataRecord17 (writer, value.Result);

		writer.WriteEndObject ();
	}

	/// <summary>
	/// Describes the one creator argument for the envelope. The runtime fills args from this layout
	/// before it calls ObjectWithParameterizedConstructorCreator.
	/// </summary>
	static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BuildQueryResultConstructorParameters ()
	{
		return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] {
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues {
				// Name matches the PropertyName "Result" in the property metadata, which is how an
				// incoming "result" value is routed to Position 0. IsMemberInitializer marks the
				// slot as an init member set in the object initializer, not a real constructor
				// argument. IsNullable allows a JSON null to fill it.
				Name = "Result",
				ParameterType = typeof (ApiSigningComponent.DataRecord17),
				Position = 0,
				IsNullable = true,
				IsMemberInitializer = true,
			},
		};
	}

	/// <summary>
	/// Lazily caches the type info on first access by asking Options for the closed TripleResult
	/// type and casting the answer. Two threads reaching the first access together may both call
	/// GetTypeInfo, and whichever assignment runs last is kept.
	/// </summary>
	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>> TripleTypeInfo { get => _tripleTypeInfo ?? (_tripleTypeInfo = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>>) Options.GetTypeInfo (typeof (TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>))); }

	/// <summary>
	/// Same pattern as the envelope builder, applied to a three-member result. The members are read
	/// from and written to the keys result, result2 and result3.
	/// </summary>
	global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>> CreateTripleInfo (global::System.Text.Json.JsonSerializerOptions options)
	{
		// As above, a true return means typeInfo came from the runtime converter path and no
		// object metadata is built.
		if (!TryGetTypeInfoForRuntimeCustomConverter (options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>> typeInfo)) {
			var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>> {
				// With no parameterless creator, deserialization always fills all three members
				// from args, even FirstResult, whose metadata setter does work.
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static (global::System.Object[] args) => new global::TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle> () {
					// The indices 0, 1 and 2 follow the Positions in
					// BuildTripleConstructorParameters. The casts assume that order, with
					// PoolSummary, OfferList and BonusCycle in that sequence.
					FirstResult = (ApiProgressComponent.PoolSummary) args [0],
					SecondResult = (ApiProgressComponent.OfferList) args [1],
					ThirdResult = (BonusCycle) args [2],
				},
				PropertyMetadataInitializer = _ => BuildTriplePropertyInfos (options),
				ConstructorParameterMetadataInitializer = BuildTripleConstructorParameters,
				ConstructorAttributeProviderFactory = static () => typeof (global::TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>).GetConstructor (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, (global::System.Reflection.Binder)null, global::System.Array.Empty<global::System.Type> (), null),
				SerializeHandler = WriteTriple,
			};
			// The resulting info uses BuildTriplePropertyInfos for members and WriteTriple for the
			// fast serialize path.
			typeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo (options, objectInfo);
			typeInfo.NumberHandling = ((global::System.Text.Json.Serialization.JsonNumberHandling?) null);
		}

		// Tags the info with this context on both branches, matching the other builders here.
		typeInfo.OriginatingResolver = this;
		return typeInfo;
	}

	/// <summary>
	/// Builds three property entries in the order First, Second, Third. JSON names are result,
	/// result2 and result3 respectively.
	/// </summary>
	static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BuildTriplePropertyInfos (global::System.Text.Json.JsonSerializerOptions options)
	{
		// The size 3 matches the three entries filled below. A fourth member would need a larger
		// array.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

		// The first member's getter reads FirstResult and its setter assigns FirstResult. Unlike
		// the second and third, it can be set after construction.
		var firstInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ApiProgressComponent.PoolSummary> {
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof (global::TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>),
			Converter = null,
			Getter = static (global::System.Object obj) => ((global::TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>) obj).FirstResult,
			Setter = static (global::System.Object obj, ApiProgressComponent.PoolSummary value) => ((global::TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>) obj).FirstResult = value,
			IgnoreCondition = default (global::System.Text.Json.Serialization.JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default (global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "First",
			JsonPropertyName = "result",
			AttributeProviderFactory = static () => typeof (global::TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>).GetProperty ("First", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, (global::System.Reflection.Binder)null, typeof (ApiProgressComponent.PoolSummary), global::System.Array.Empty<global::System.Type> (), null),
		};
		// Slot 0 holds the PoolSummary member, so metadata order starts with "result".
		properties [0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ApiProgressComponent.PoolSummary> (options, firstInfo);

		// The second member has a throwing setter, so a value for "result2" reaches the object
		// only through args[1] in the creator.
		var secondInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ApiProgressComponent.OfferList> {
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof (global::TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>),
			Converter = null,
			Getter = static (global::System.Object obj) => ((global::TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>) obj).SecondResult,
			Setter = static (global::System.Object obj, ApiProgressComponent.OfferList value) => throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = default (global::System.Text.Json.Serialization.JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default (global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Second",
			JsonPropertyName = "result2",
			AttributeProviderFactory = static () => typeof (global::TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>).GetProperty ("Second", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, (global::System.Reflection.Binder)null, typeof (ApiProgressComponent.OfferList), global::System.Array.Empty<global::System.Type> (), null),
		};
		// Slot 1 holds the OfferList member.
		properties [1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ApiProgressComponent.OfferList> (options, secondInfo);

		// The third member is also init-only; "result3" is filled through args[2].
		var thirdInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<BonusCycle> {
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof (global::TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>),
			Converter = null,
			Getter = static (global::System.Object obj) => ((global::TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>) obj).ThirdResult,
			Setter = static (global::System.Object obj, BonusCycle value) => throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = default (global::System.Text.Json.Serialization.JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default (global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Third",
			JsonPropertyName = "result3",
			AttributeProviderFactory = static () => typeof (global::TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle>).GetProperty ("Third", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, (global::System.Reflection.Binder)null, typeof (BonusCycle), global::System.Array.Empty<global::System.Type> (), null),
		};
		// Slot 2 holds the BonusCycle member, completing the three-entry array returned below.
		properties [2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<BonusCycle> (options, thirdInfo);

		return properties;
	}

	/// <summary>
	/// Fast-path writer for the triple. It emits keys in the fixed order first, second, third,
	/// giving for example {"result": …, "result2": …, "result3": …}.
	/// </summary>
	void WriteTriple (global::System.Text.Json.Utf8JsonWriter writer, global::TripleResult<ApiProgressComponent.PoolSummary, ApiProgressComponent.OfferList, BonusCycle> value)
	{
		// A null triple is written as the JSON null literal and no object is opened.
		if (value == null) {
			writer.WriteNullValue ();
			return;
		}

		// The object stays open for all three properties and is closed once at the end.
		writer.WriteStartObject ();

		// FirstResult is written by WriteCiKey under the key held in ResultPropertyName.
		writer.WritePropertyName (ResultPropertyName);
		WriteCiKey (writer, value.FirstResult);
		// SecondResult is written by WriteCkKey under SecondPropertyName. Each property name must
		// be written before its value, or the writer would reject a value inside an object.
		writer.WritePropertyName (SecondPropertyName);
		WriteCkKey (writer, value.SecondResult);
		// ThirdResult uses WriteBonusCycle, the same helper WritePair uses for its BonusCycle
		// member.
		writer.WritePropertyName (ThirdPropertyName);
		WriteBonusCycle (writer, value.ThirdResult);

		writer.WriteEndObject ();
	}

	/// <summary>
	/// Lays out three creator arguments. Position values 0 to 2 must match the args indices read in
	/// CreateTripleInfo's creator lambda.
	/// </summary>
	static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BuildTripleConstructorParameters ()
	{
		return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] {
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues {
				// The name "First" matches the first property entry's PropertyName, which binds
				// "result" to slot 0.
				Name = "First",
				ParameterType = typeof (ApiProgressComponent.PoolSummary),
				Position = 0,
				IsNullable = true,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues {
				// The name "Second" binds "result2" to slot 1.
				Name = "Second",
				ParameterType = typeof (ApiProgressComponent.OfferList),
				Position = 1,
				IsNullable = true,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues {
				// The name "Third" binds "result3" to slot 2. All three are nullable member
				// initializers, so a missing or null key leaves that member null.
				Name = "Third",
				ParameterType = typeof (BonusCycle),
				Position = 2,
				IsNullable = true,
				IsMemberInitializer = true,
			},
		};
	}

	/// <summary>
	/// Lazily cached type info for Payload&lt;ApiDownloadComponent.AksPayload&gt;, filled from
	/// Options on first access like TripleTypeInfo.
	/// </summary>
	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Payload<ApiDownloadComponent.AksPayload>> ItemResultEnvelopeTypeInfo { get => _itemResultEnvelopeTypeInfo ?? (_itemResultEnvelopeTypeInfo = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Payload<ApiDownloadComponent.AksPayload>>) Options.GetTypeInfo (typeof (Payload<ApiDownloadComponent.AksPayload>))); }

	/// <summary>
	/// Builds metadata for the AksPayload envelope, using the same one-member shape as the
	/// DataRecord17 envelope with only the payload type changed.
	/// </summary>
	global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Payload<ApiDownloadComponent.AksPayload>> CreateItemResultEnvelopeInfo (global::System.Text.Json.JsonSerializerOptions options)
	{
		// A true return skips the object metadata and keeps the helper's typeInfo.
		if (!TryGetTypeInfoForRuntimeCustomConverter (options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Payload<ApiDownloadComponent.AksPayload>> typeInfo)) {
			var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Payload<ApiDownloadComponent.AksPayload>> {
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static (global::System.Object[] args) => new global::Payload<ApiDownloadComponent.AksPayload> () {
					// args[0] follows Position 0 in BuildItemResultConstructorParameters.
					Result = (ApiDownloadComponent.AksPayload) args [0],
				},
				PropertyMetadataInitializer = _ => BuildItemResultPropertyInfos (options),
				ConstructorParameterMetadataInitializer = BuildItemResultConstructorParameters,
				ConstructorAttributeProviderFactory = static () => typeof (global::Payload<ApiDownloadComponent.AksPayload>).GetConstructor (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, (global::System.Reflection.Binder)null, global::System.Array.Empty<global::System.Type> (), null),
				SerializeHandler = WriteItemResultEnvelope,
			};
			typeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo (options, objectInfo);
			// No type-level number handling is set, so the options decide.
			typeInfo.NumberHandling = ((global::System.Text.Json.Serialization.JsonNumberHandling?) null);
		}

		typeInfo.OriginatingResolver = this;
		return typeInfo;
	}

	/// <summary>
	/// Single entry mapping CLR Result to JSON "result". Its throwing setter means reads go through
	/// the creator.
	/// </summary>
	static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BuildItemResultPropertyInfos (global::System.Text.Json.JsonSerializerOptions options)
	{
		// One slot, for the single Result member.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

		var resultInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ApiDownloadComponent.AksPayload> {
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof (global::Payload<ApiDownloadComponent.AksPayload>),
			Converter = null,
			Getter = static (global::System.Object obj) => ((global::Payload<ApiDownloadComponent.AksPayload>) obj).Result,
			Setter = static (global::System.Object obj, ApiDownloadComponent.AksPayload value) => throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = default (global::System.Text.Json.Serialization.JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default (global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Result",
			JsonPropertyName = "result",
			AttributeProviderFactory = static () => typeof (global::Payload<ApiDownloadComponent.AksPayload>).GetProperty ("Result", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, (global::System.Reflection.Binder)null, typeof (ApiDownloadComponent.AksPayload), global::System.Array.Empty<global::System.Type> (), null),
		};
		// Stores the AksPayload member as the only property of the envelope.
		properties [0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ApiDownloadComponent.AksPayload> (options, resultInfo);

		return properties;
	}

	/// <summary>
	/// Writes null for a null envelope, otherwise {"result": &lt;payload&gt;}, with the payload
	/// written by WriteAksPayload.
	/// </summary>
	void WriteItemResultEnvelope (global::System.Text.Json.Utf8JsonWriter writer, global::Payload<ApiDownloadComponent.AksPayload> value)
	{
		if (value == null) {
			writer.WriteNullValue ();
			return;
		}

		writer.WriteStartObject ();

		// The key again comes from ResultPropertyName, so this envelope and the others share the
		// same emitted key.
		writer.WritePropertyName (ResultPropertyName);
		WriteAksPayload (writer, value.Result);

		writer.WriteEndObject ();
	}

	/// <summary>
	/// One nullable member-initializer argument at Position 0 for the AksPayload envelope.
	/// </summary>
	static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BuildItemResultConstructorParameters ()
	{
		return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] {
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues {
				// Matching the name "Result" ties the JSON "result" value to args[0].
				Name = "Result",
				ParameterType = typeof (ApiDownloadComponent.AksPayload),
				Position = 0,
				IsNullable = true,
				IsMemberInitializer = true,
			},
		};
	}

	/// <summary>
	/// Lazily cached type info for the DataKey03 and BonusCycle pair, fetched from Options on first
	/// use.
	/// </summary>
	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle>> PairTypeInfo { get => _pairTypeInfo ?? (_pairTypeInfo = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle>>) Options.GetTypeInfo (typeof (DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle>))); }

	/// <summary>
	/// Builds metadata for a two-member pair. First maps to "result" and Second to "result2".
	/// </summary>
	global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle>> CreatePairInfo (global::System.Text.Json.JsonSerializerOptions options)
	{
		// A true return keeps the runtime-converter typeInfo and skips the code below.
		if (!TryGetTypeInfoForRuntimeCustomConverter (options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle>> typeInfo)) {
			var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle>> {
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static (global::System.Object[] args) => new global::DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle> () {
					// args[0] and args[1] follow the two Positions in
					// BuildPairConstructorParameters.
					First = (ApiQueueComponent.DataKey03) args [0],
					Second = (BonusCycle) args [1],
				},
				PropertyMetadataInitializer = _ => BuildPairPropertyInfos (options),
				ConstructorParameterMetadataInitializer = BuildPairConstructorParameters,
				ConstructorAttributeProviderFactory = static () => typeof (global::DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle>).GetConstructor (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, (global::System.Reflection.Binder)null, global::System.Array.Empty<global::System.Type> (), null),
				SerializeHandler = WritePair,
			};
			typeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo (options, objectInfo);
			// Leaves number handling to the options.
			typeInfo.NumberHandling = ((global::System.Text.Json.Serialization.JsonNumberHandling?) null);
		}

		typeInfo.OriginatingResolver = this;
		return typeInfo;
	}

	/// <summary>
	/// Builds the pair's two property entries in order.
	/// </summary>
	static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BuildPairPropertyInfos (global::System.Text.Json.JsonSerializerOptions options)
	{
		// The size 2 matches the First and Second entries.
		global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

		// First is init-only here, since its setter throws, so "result" is applied only through
		// args[0].
		var firstInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ApiQueueComponent.DataKey03> {
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof (global::DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle>),
			Converter = null,
			Getter = static (global::System.Object obj) => ((global::DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle>) obj).First,
			Setter = static (global::System.Object obj, ApiQueueComponent.DataKey03 value) => throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = default (global::System.Text.Json.Serialization.JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default (global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "First",
			JsonPropertyName = "result",
			AttributeProviderFactory = static () => typeof (global::DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle>).GetProperty ("First", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, (global::System.Reflection.Binder)null, typeof (ApiQueueComponent.DataKey03), global::System.Array.Empty<global::System.Type> (), null),
		};
		properties [0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ApiQueueComponent.DataKey03> (options, firstInfo);

		// Second has a working setter that assigns Second directly. Its value is still also passed
		// through args[1] by the creator.
		var secondInfo = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<BonusCycle> {
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof (global::DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle>),
			Converter = null,
			Getter = static (global::System.Object obj) => ((global::DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle>) obj).Second,
			Setter = static (global::System.Object obj, BonusCycle value) => ((global::DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle>) obj).Second = value,
			IgnoreCondition = default (global::System.Text.Json.Serialization.JsonIgnoreCondition?),
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = default (global::System.Text.Json.Serialization.JsonNumberHandling?),
			PropertyName = "Second",
			JsonPropertyName = "result2",
			AttributeProviderFactory = static () => typeof (global::DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle>).GetProperty ("Second", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, (global::System.Reflection.Binder)null, typeof (BonusCycle), global::System.Array.Empty<global::System.Type> (), null),
		};
		// Slot 1 holds the BonusCycle member.
		properties [1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<BonusCycle> (options, secondInfo);

		return properties;
	}

	/// <summary>
	/// Fast-path writer for the pair, giving {"result": …, "result2": …} or the null literal for a
	/// null pair.
	/// </summary>
	void WritePair (global::System.Text.Json.Utf8JsonWriter writer, global::DataRecordPair<ApiQueueComponent.DataKey03, BonusCycle> value)
	{
		if (value == null) {
			writer.WriteNullValue ();
			return;
		}

		writer.WriteStartObject ();

		writer.WritePropertyName (ResultPropertyName);
		// First is written through JsonSerializer.Serialize with DataKey03TypeInfo, not a
		// dedicated write helper. Its output therefore follows whatever metadata or converter that
		// type info carries.
		global::System.Text.Json.JsonSerializer.Serialize (writer, value.First, DataKey03TypeInfo);
		writer.WritePropertyName (SecondPropertyName);
		// Second reuses WriteBonusCycle under SecondPropertyName, the same key text as the
		// triple's second member.
		WriteBonusCycle (writer, value.Second);

		writer.WriteEndObject ();
	}

	/// <summary>
	/// Two creator arguments, with Positions 0 and 1 matching the creator's args indices.
	/// </summary>
	static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BuildPairConstructorParameters ()
	{
		return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] {
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues {
				// The name "First" binds "result" to slot 0.
				Name = "First",
				ParameterType = typeof (ApiQueueComponent.DataKey03),
				Position = 0,
				IsNullable = true,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues {
				// The name "Second" binds "result2" to slot 1. Both are nullable, so absent keys
				// leave the members null.
				Name = "Second",
				ParameterType = typeof (BonusCycle),
				Position = 1,
				IsNullable = true,
				IsMemberInitializer = true,
			},
		};
	}

	/// <summary>
	/// Lazily cached type info for Payload&lt;ApiUploadComponent.BukResult&gt;, filled from Options
	/// on first access.
	/// </summary>
	public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Payload<ApiUploadComponent.BukResult>> ResultBodyEnvelopeTypeInfo { get => _resultBodyEnvelopeTypeInfo ?? (_resultBodyEnvelopeTypeInfo = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Payload<ApiUploadComponent.BukResult>>) Options.GetTypeInfo (typeof (Payload<ApiUploadComponent.BukResult>))); }

	/// <summary>
	/// Same envelope pattern for BukResult. Its constructor parameters and fast-path writer come
	/// from GetBukConstructorParameters and WriteBukValue.
	/// </summary>
	global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Payload<ApiUploadComponent.BukResult>> CreateResultBodyEnvelopeInfo (global::System.Text.Json.JsonSerializerOptions options)
	{
		// A true return keeps the runtime-converter typeInfo and skips the metadata below.
		if (!TryGetTypeInfoForRuntimeCustomConverter (options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Payload<ApiUploadComponent.BukResult>> typeInfo)) {
			var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Payload<ApiUploadComponent.BukResult>> {
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = static (global::System.Object[] args) => new global::Payload<ApiUploadComponent.BukResult> () {
					// args[0] must follow the Position laid out by GetBukConstructorParameters.
					Result = (ApiUploadComponent.BukResult) args [0],
				},
				PropertyMetadataInitializer = _ => BuildResultBodyPropertyInfos (options),
				ConstructorParameterMetadataInitializer = GetBukConstructorParameters,
				ConstructorAttributeProviderFactory = static () => typeof (global::Payload<ApiUploadComponent.BukResult>).GetConstructor (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, (global::System.Reflection.Binder)null, global::System.Array.Empty<global::System.Type> (), null),
				SerializeHandler = WriteBukValue,
			};
			// Combines the creator, BuildResultBodyPropertyInfos and WriteBukValue into the
			// envelope's type info.
			typeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo (options, objectInfo);
			// No type-level number handling, so the options' setting applies.
			typeInfo.NumberHandling = ((global::System.Text.Json.Serialization.JsonNumberHandling?) null);
		}

		// Tags the result with this context whichever branch produced it.
		typeInfo.OriginatingResolver = this;
		return typeInfo;
	}
}
