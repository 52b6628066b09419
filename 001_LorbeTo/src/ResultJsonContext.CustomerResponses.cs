/*
 * Builds the System.Text.Json metadata for response envelopes whose data member holds customer
 * records, AovPayload arrays, BwjPayload, BxqPayload or BxoPayload values. Each Build...TypeInfo
 * method either keeps a converter-backed type info already available from the options, or
 * assembles object metadata from a constructor parameter list, the property list made by the
 * matching Build...Properties method, and a write handler. No parameterless creator is supplied,
 * so reading goes through the two-argument constructor, whose argument order must match the
 * parameter positions. Writing emits an object with the akud-named member first and the
 * errorsPropertyName member second, and the public ...TypeInfo properties fetch and cache these
 * type infos through Options.
 */
#nullable disable
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal sealed partial class ResultJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Returns metadata for the customer-record envelope. A converter found by
    /// TryGetConverterTypeInfo takes precedence; otherwise the object metadata is assembled here.
    /// In both cases the result is stamped with this context as its resolver.
    /// </summary>
    private JsonTypeInfo<global::ApiResponse<global::Payload<global::Customers.CustomerRecord[]>>> BuildDakResultTypeInfo(JsonSerializerOptions options)
    {
        // The holder carries the options so that its GetPropertyInfos method can build the
        // property list later, when the library asks for it, without a capturing lambda.
        var holder = new DakOptionsHolder() { Options = options };
        // When this returns true, typeInfo already comes from a converter, and the metadata block
        // below is skipped.
        if (!TryGetConverterTypeInfo<global::ApiResponse<global::Payload<global::Customers.CustomerRecord[]>>>(holder.Options, out var typeInfo))
        {
            // ObjectWithParameterizedConstructorCreator and
            // ConstructorParameterMetadataInitializer must agree: args[0] is the data payload at
            // Position 0, and args[1] is the ApiError array at Position 1. Swapping one without
            // the other makes the casts fail at read time.
            var objectInfo = new JsonObjectInfoValues<global::ApiResponse<global::Payload<global::Customers.CustomerRecord[]>>>
            {
                // With no parameterless creator, deserialization can only build the envelope
                // through the two-argument constructor, and Setter stays null on both members.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = DelegateCache.DakResultCreator ??= static args => new global::ApiResponse<global::Payload<global::Customers.CustomerRecord[]>>((global::Payload<global::Customers.CustomerRecord[]>)args[0], (global::ApiError[])args[1]),
                PropertyMetadataInitializer = holder.GetPropertyInfos,
                ConstructorParameterMetadataInitializer = ParameterCache.ParameterFactory118 ??= DakResultParameters,
                ConstructorAttributeProviderFactory = () => typeof(global::ApiResponse<global::Payload<global::Customers.CustomerRecord[]>>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Payload<global::Customers.CustomerRecord[]>), typeof(global::ApiError[]),], null),
                SerializeHandler = WriteDakResult,
            };

            // CreateObjectInfo combines the creator, parameter and property initializers and the
            // SerializeHandler into one JsonTypeInfo bound to these options.
            typeInfo = JsonMetadataServices.CreateObjectInfo<global::ApiResponse<global::Payload<global::Customers.CustomerRecord[]>>>(holder.Options, objectInfo);
            // A null NumberHandling means the type sets no number rule of its own, so the options'
            // setting applies.
            typeInfo.NumberHandling = null;
        }

        // Set on both paths, including the converter path, so that every type info handed out
        // reports this context as its origin.
        typeInfo.OriginatingResolver = this;
        return typeInfo;
    }

    /// <summary>
    /// Describes the two serialized members, data and errors, as public instance fields with
    /// getters and no setters. Index 0 is data and index 1 is errors.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BuildDakResultProperties(JsonSerializerOptions options)
    {
        // The array size must equal the number of members filled in below; an unfilled slot would
        // stay null.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        var dataInfo = new JsonPropertyInfoValues<global::Payload<global::Customers.CustomerRecord[]>>
        {
            // IsProperty false together with the GetField lookup below marks Data as a field
            // rather than a property.
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiResponse<global::Payload<global::Customers.CustomerRecord[]>>),
            Converter = null,
            Getter = static obj => ((global::ApiResponse<global::Payload<global::Customers.CustomerRecord[]>>)obj).Data,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = () => typeof(global::ApiResponse<global::Payload<global::Customers.CustomerRecord[]>>).GetField("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        // The CLR name Data maps to the JSON name "data". The converter is left null, so the
        // options pick one for the Payload type.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Payload<global::Customers.CustomerRecord[]>>(options, dataInfo);

        // Errors is declared on ResponseBase, so the getter casts to that type and the attribute
        // lookup searches ResponseBase, not the envelope type.
        var errorsInfo = new JsonPropertyInfoValues<global::ApiError[]>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ResponseBase),
            Converter = null,
            Getter = static obj => ((global::ResponseBase)obj).Errors,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = () => typeof(global::ResponseBase).GetField("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        // The errors member is created with the same options as data, so both use the same naming
        // and converter settings.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<global::ApiError[]>(options, errorsInfo);
        // Marks errors as non-nullable for reading and writing. Under options that enforce
        // nullable annotations, a null Errors value is rejected instead of being written or read
        // as null.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Fast-path writer. A null envelope becomes JSON null. Otherwise it writes one object, with
    /// the data payload under akud and then the errors array under errorsPropertyName.
    /// </summary>
    private void WriteDakResult(global::System.Text.Json.Utf8JsonWriter writer, global::ApiResponse<global::Payload<global::Customers.CustomerRecord[]>> value)
    {
        // Handles a missing envelope before any object is started, so no unbalanced start token is
        // left in the writer.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Start and end must be paired. Each helper below writes exactly one value after its
        // property name.
        writer.WriteStartObject();
        // akud is a precomputed name used in place of a string literal. The value written after it
        // is the Data field.
        writer.WritePropertyName(akud);
        WriteCustomerRecordsEnvelope(writer, value.Data);
        writer.WritePropertyName(errorsPropertyName);
        // WriteErrorArray receives value.Errors as it is, so how a null array is written depends
        // on that helper.
        WriteErrorArray(writer, value.Errors);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Parameter list for the constructor. Names match the JSON names "data" and "errors", which
    /// lets incoming members bind to constructor arguments.
    /// </summary>
    private static JsonParameterInfoValues[] DakResultParameters() => [
                new()
                {
                    // Data is declared nullable, so a JSON null for "data" can reach the
                    // constructor. Errors at Position 1 is not nullable.
                    Name = "data",
                    ParameterType = typeof(global::Payload<global::Customers.CustomerRecord[]>),
                    Position = 0,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = true,
                },
                new()
                {
                    Name = "errors",
                    ParameterType = typeof(global::ApiError[]),
                    Position = 1,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                },
            ];

    /// <summary>
    /// Lazily fetches the AovPayload envelope metadata from Options.GetTypeInfo and stores it in
    /// aovResultTypeInfo, so later reads skip the lookup. The cast assumes the resolver returns the
    /// generic type info for exactly this type.
    /// </summary>
    public JsonTypeInfo<global::ApiResponse<global::Payload<global::HttpCertificateComponent.AovPayload[]>>> AovResultTypeInfo => aovResultTypeInfo ?? (aovResultTypeInfo = (JsonTypeInfo<global::ApiResponse<global::Payload<global::HttpCertificateComponent.AovPayload[]>>>)Options.GetTypeInfo(typeof(global::ApiResponse<global::Payload<global::HttpCertificateComponent.AovPayload[]>>)));

    /// <summary>
    /// Same shape as the customer-record builder, but the property list comes from a lambda that
    /// captures the options instead of a holder object.
    /// </summary>
    private JsonTypeInfo<global::ApiResponse<global::Payload<global::HttpCertificateComponent.AovPayload[]>>> BuildAovResultTypeInfo(JsonSerializerOptions options)
    {
        // The local copy is what the PropertyMetadataInitializer lambda captures. That lambda
        // ignores its context argument and always builds with these options.
        var serializerOptions = options;
        // A converter supplied through the options wins, and metadata is only assembled when none
        // is found.
        if (!TryGetConverterTypeInfo<global::ApiResponse<global::Payload<global::HttpCertificateComponent.AovPayload[]>>>(serializerOptions, out var typeInfo))
        {
            // ConstructorAttributeProviderFactory is cached in DelegateCache, so the reflection
            // lookup for the (Payload, ApiError[]) constructor runs only when attributes are
            // actually requested.
            var objectInfo = new JsonObjectInfoValues<global::ApiResponse<global::Payload<global::HttpCertificateComponent.AovPayload[]>>>
            {
                // No parameterless creator is given. Reading builds the envelope from args[0] as
                // the payload and args[1] as the errors, in line with AovResultParameters.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = args => new global::ApiResponse<global::Payload<global::HttpCertificateComponent.AovPayload[]>>((global::Payload<global::HttpCertificateComponent.AovPayload[]>)args[0], (global::ApiError[])args[1]),
                PropertyMetadataInitializer = context => BuildAovResultProperties(serializerOptions),
                ConstructorParameterMetadataInitializer = ParameterCache.ParameterFactory119 ??= AovResultParameters,
                ConstructorAttributeProviderFactory = DelegateCache.AovResultConstructorProvider ??= static () => typeof(global::ApiResponse<global::Payload<global::HttpCertificateComponent.AovPayload[]>>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Payload<global::HttpCertificateComponent.AovPayload[]>), typeof(global::ApiError[]),], null),
                SerializeHandler = WriteAovResult,
            };

            // Combines the creator, parameters, lazily built properties and WriteAovResult into
            // the final type info.
            typeInfo = JsonMetadataServices.CreateObjectInfo<global::ApiResponse<global::Payload<global::HttpCertificateComponent.AovPayload[]>>>(serializerOptions, objectInfo);
            typeInfo.NumberHandling = null;
        }

        // The resolver is stamped here too, for the converter case as well as the built case.
        typeInfo.OriginatingResolver = this;
        return typeInfo;
    }

    /// <summary>
    /// Two-member list for the AovPayload envelope. Data at index 0 maps to "data", and Errors at
    /// index 1 maps to "errors".
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BuildAovResultProperties(JsonSerializerOptions options)
    {
        // Two slots, matching the two CreatePropertyInfo assignments below.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        // The data member is typed as Payload of an AovPayload array. Its getter reads the Data
        // field of the envelope.
        var dataInfo = new JsonPropertyInfoValues<global::Payload<global::HttpCertificateComponent.AovPayload[]>>
        {
            // Field metadata: IsProperty false, and the attribute lookup uses GetField("Data").
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiResponse<global::Payload<global::HttpCertificateComponent.AovPayload[]>>),
            Converter = null,
            Getter = static obj => ((global::ApiResponse<global::Payload<global::HttpCertificateComponent.AovPayload[]>>)obj).Data,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = DelegateCache.AovResultDataFieldProvider ??= static () => typeof(global::ApiResponse<global::Payload<global::HttpCertificateComponent.AovPayload[]>>).GetField("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        // With Converter left null, the options choose the converter for the payload type.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Payload<global::HttpCertificateComponent.AovPayload[]>>(options, dataInfo);

        // The getter casts to ResponseBase because Errors is declared there.
        var errorsInfo = new JsonPropertyInfoValues<global::ApiError[]>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ResponseBase),
            Converter = null,
            Getter = static obj => ((global::ResponseBase)obj).Errors,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = () => typeof(global::ResponseBase).GetField("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        // Created with the same options as data.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<global::ApiError[]>(options, errorsInfo);
        // Both nullability flags are false, so options that enforce annotations reject a null
        // errors value in either direction.
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Writes JSON null for a null envelope. Otherwise it writes an object with the akud member,
    /// filled by WriteResultArray from Data, followed by the errorsPropertyName member.
    /// </summary>
    private void WriteAovResult(global::System.Text.Json.Utf8JsonWriter writer, global::ApiResponse<global::Payload<global::HttpCertificateComponent.AovPayload[]>> value)
    {
        // This check comes before WriteStartObject, so nothing is written for a null envelope
        // except the null token.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // Members are emitted in a fixed order, data then errors, regardless of the property list
        // order.
        writer.WriteStartObject();
        writer.WritePropertyName(akud);
        // WriteResultArray handles the Payload of the AovPayload array. Different payload types
        // use different helpers.
        WriteResultArray(writer, value.Data);
        writer.WritePropertyName(errorsPropertyName);
        WriteErrorArray(writer, value.Errors);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Constructor binding list. Position values are the indexes into the args array that the
    /// creator lambda reads.
    /// </summary>
    private static JsonParameterInfoValues[] AovResultParameters() => [
                new()
                {
                    // data is nullable at Position 0. errors at Position 1 is not.
                    Name = "data",
                    ParameterType = typeof(global::Payload<global::HttpCertificateComponent.AovPayload[]>),
                    Position = 0,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = true,
                },
                new()
                {
                    Name = "errors",
                    ParameterType = typeof(global::ApiError[]),
                    Position = 1,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                },
            ];

    /// <summary>
    /// Caches the BwjPayload envelope type info in bwjResultTypeInfo after the first
    /// Options.GetTypeInfo lookup.
    /// </summary>
    public JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiSyncComponent.BwjPayload>>> BwjResultTypeInfo => bwjResultTypeInfo ?? (bwjResultTypeInfo = (JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiSyncComponent.BwjPayload>>>)Options.GetTypeInfo(typeof(global::ApiResponse<global::Payload<global::ApiSyncComponent.BwjPayload>>)));

    /// <summary>
    /// Builds the BwjPayload envelope metadata. The write logic is given inline as
    /// SerializeHandler, and the property list comes from the holder's BuildPropertyInfos.
    /// </summary>
    private JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiSyncComponent.BwjPayload>>> BuildBwjResultTypeInfo(JsonSerializerOptions options)
    {
        // The holder keeps the options for BuildPropertyInfos, which the library calls when it
        // needs the member list.
        var holder = new BwjOptionsHolder() { Options = options };
        if (!TryGetConverterTypeInfo<global::ApiResponse<global::Payload<global::ApiSyncComponent.BwjPayload>>>(holder.Options, out var typeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::ApiResponse<global::Payload<global::ApiSyncComponent.BwjPayload>>>
            {
                // The creator delegate is static and stored in DelegateCache, so repeated builds
                // reuse one instance. args[0] and args[1] follow the Position values in
                // BwjResultParameters.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = DelegateCache.BwjResultCreator ??= static args => new global::ApiResponse<global::Payload<global::ApiSyncComponent.BwjPayload>>((global::Payload<global::ApiSyncComponent.BwjPayload>)args[0], (global::ApiError[])args[1]),
                PropertyMetadataInitializer = holder.BuildPropertyInfos,
                ConstructorParameterMetadataInitializer = ParameterCache.ParameterFactory120 ??= BwjResultParameters,
                ConstructorAttributeProviderFactory = DelegateCache.BwjResultConstructorProvider ??= static () => typeof(global::ApiResponse<global::Payload<global::ApiSyncComponent.BwjPayload>>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Payload<global::ApiSyncComponent.BwjPayload>), typeof(global::ApiError[]),], null),
                SerializeHandler = (global::System.Text.Json.Utf8JsonWriter writer, global::ApiResponse<global::Payload<global::ApiSyncComponent.BwjPayload>> value) =>
                {
                    // The inline handler writes JSON null for a null envelope and returns before
                    // any object is opened.
                    if (value == null)
                    {
                        writer.WriteNullValue();
                        return;
                    }

                    // The object contains the akud member, written by WriteResultNode, and then
                    // the errors array.
                    writer.WriteStartObject();
                    writer.WritePropertyName(akud);
                    // WriteResultNode serializes the single BwjPayload payload, which is not an
                    // array.
                    WriteResultNode(writer, value.Data);
                    writer.WritePropertyName(errorsPropertyName);
                    WriteErrorArray(writer, value.Errors);
                    writer.WriteEndObject();
                },
            };

            // Produces the object type info with the holder's options, the same options the
            // property list is built with.
            typeInfo = JsonMetadataServices.CreateObjectInfo<global::ApiResponse<global::Payload<global::ApiSyncComponent.BwjPayload>>>(holder.Options, objectInfo);
            typeInfo.NumberHandling = null;
        }

        // This context is recorded as the origin on both paths.
        typeInfo.OriginatingResolver = this;
        return typeInfo;
    }

    /// <summary>
    /// Property list for the BwjPayload envelope: data at index 0 and errors at index 1, both
    /// get-only public fields.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BuildBwjResultProperties(JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        // Both the data attribute provider and the errors attribute provider are cached static
        // delegates, so each reflection lookup delegate is created only once.
        var dataInfo = new JsonPropertyInfoValues<global::Payload<global::ApiSyncComponent.BwjPayload>>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiResponse<global::Payload<global::ApiSyncComponent.BwjPayload>>),
            Converter = null,
            Getter = static obj => ((global::ApiResponse<global::Payload<global::ApiSyncComponent.BwjPayload>>)obj).Data,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = DelegateCache.BwjResultDataFieldProvider ??= static () => typeof(global::ApiResponse<global::Payload<global::ApiSyncComponent.BwjPayload>>).GetField("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        // The options pick the converter for the BwjPayload payload, since Converter is null.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Payload<global::ApiSyncComponent.BwjPayload>>(options, dataInfo);

        // The getter and the GetField lookup target ResponseBase, which declares Errors.
        var errorsInfo = new JsonPropertyInfoValues<global::ApiError[]>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ResponseBase),
            Converter = null,
            Getter = static obj => ((global::ResponseBase)obj).Errors,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = DelegateCache.BwjResultErrorsFieldProvider ??= static () => typeof(global::ResponseBase).GetField("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        // The nullability flags set right after this keep errors non-nullable under
        // annotation-enforcing options.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<global::ApiError[]>(options, errorsInfo);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Writes the same object shape as the inline handler above: JSON null for a null envelope,
    /// otherwise akud from WriteResultNode and then errorsPropertyName from WriteErrorArray.
    /// </summary>
    private void WriteBwjResult(global::System.Text.Json.Utf8JsonWriter writer, global::ApiResponse<global::Payload<global::ApiSyncComponent.BwjPayload>> value)
    {
        // The null check stays ahead of WriteStartObject, so a null envelope yields a single null
        // token.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // The data member comes first and the errors member second. Each helper writes one
        // complete value.
        writer.WriteStartObject();
        writer.WritePropertyName(akud);
        WriteResultNode(writer, value.Data);
        writer.WritePropertyName(errorsPropertyName);
        WriteErrorArray(writer, value.Errors);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Names and positions here decide how "data" and "errors" bind to the two constructor
    /// arguments.
    /// </summary>
    private static JsonParameterInfoValues[] BwjResultParameters() => [
                new()
                {
                    // Position 0 holds the nullable data argument, so a JSON null for data reaches
                    // the constructor as null.
                    Name = "data",
                    ParameterType = typeof(global::Payload<global::ApiSyncComponent.BwjPayload>),
                    Position = 0,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = true,
                },
                new()
                {
                    Name = "errors",
                    ParameterType = typeof(global::ApiError[]),
                    Position = 1,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                },
            ];

    /// <summary>
    /// Lazily resolves and caches the BxqPayload envelope type info in bxqResultTypeInfo.
    /// </summary>
    public JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiSyncComponent.BxqPayload>>> BxqResultTypeInfo => bxqResultTypeInfo ?? (bxqResultTypeInfo = (JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiSyncComponent.BxqPayload>>>)Options.GetTypeInfo(typeof(global::ApiResponse<global::Payload<global::ApiSyncComponent.BxqPayload>>)));

    /// <summary>
    /// Builds the BxqPayload envelope metadata with an inline write handler and a captured-options
    /// property initializer.
    /// </summary>
    private JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiSyncComponent.BxqPayload>>> BuildBxqResultTypeInfo(JsonSerializerOptions options)
    {
        // Captured by the PropertyMetadataInitializer lambda, which builds the property list with
        // these options and ignores its context argument.
        var serializerOptions = options;
        if (!TryGetConverterTypeInfo<global::ApiResponse<global::Payload<global::ApiSyncComponent.BxqPayload>>>(serializerOptions, out var typeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::ApiResponse<global::Payload<global::ApiSyncComponent.BxqPayload>>>
            {
                // The static creator, cached in DelegateCache, builds the envelope from args[0] as
                // the payload and args[1] as the errors.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = DelegateCache.BxqResultCreator ??= static args => new global::ApiResponse<global::Payload<global::ApiSyncComponent.BxqPayload>>((global::Payload<global::ApiSyncComponent.BxqPayload>)args[0], (global::ApiError[])args[1]),
                PropertyMetadataInitializer = context => BuildBxqResultProperties(serializerOptions),
                ConstructorParameterMetadataInitializer = ParameterCache.ParameterFactory121 ??= BxqResultParameters,
                ConstructorAttributeProviderFactory = () => typeof(global::ApiResponse<global::Payload<global::ApiSyncComponent.BxqPayload>>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(global::Payload<global::ApiSyncComponent.BxqPayload>), typeof(global::ApiError[]),], null),
                SerializeHandler = (global::System.Text.Json.Utf8JsonWriter writer, global::ApiResponse<global::Payload<global::ApiSyncComponent.BxqPayload>> value) =>
                {
                    // A null envelope is written as JSON null, and nothing else is emitted.
                    if (value == null)
                    {
                        writer.WriteNullValue();
                        return;
                    }

                    // One object with two members, written in a fixed order.
                    writer.WriteStartObject();
                    writer.WritePropertyName(akud);
                    // WriteResultItem serializes the BxqPayload payload under the akud name.
                    WriteResultItem(writer, value.Data);
                    writer.WritePropertyName(errorsPropertyName);
                    WriteErrorArray(writer, value.Errors);
                    writer.WriteEndObject();
                },
            };

            // Builds the type info from the assembled values with the captured options.
            typeInfo = JsonMetadataServices.CreateObjectInfo<global::ApiResponse<global::Payload<global::ApiSyncComponent.BxqPayload>>>(serializerOptions, objectInfo);
            typeInfo.NumberHandling = null;
        }

        typeInfo.OriginatingResolver = this;
        return typeInfo;
    }

    /// <summary>
    /// Property list for the BxqPayload envelope. Here the errors getter is a cached static
    /// delegate in DelegateCache.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BuildBxqResultProperties(JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        // Data is a public field on the envelope type and maps to "data".
        var dataInfo = new JsonPropertyInfoValues<global::Payload<global::ApiSyncComponent.BxqPayload>>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiResponse<global::Payload<global::ApiSyncComponent.BxqPayload>>),
            Converter = null,
            Getter = static obj => ((global::ApiResponse<global::Payload<global::ApiSyncComponent.BxqPayload>>)obj).Data,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = () => typeof(global::ApiResponse<global::Payload<global::ApiSyncComponent.BxqPayload>>).GetField("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        // Index 0 holds data, and the options choose its converter.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Payload<global::ApiSyncComponent.BxqPayload>>(options, dataInfo);

        // Errors is read through a cached getter that casts to ResponseBase, the declaring type.
        var errorsInfo = new JsonPropertyInfoValues<global::ApiError[]>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ResponseBase),
            Converter = null,
            Getter = DelegateCache.BxqResultErrorsGetter ??= static obj => ((global::ResponseBase)obj).Errors,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = () => typeof(global::ResponseBase).GetField("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        // After creation, both nullability flags are cleared so that errors counts as
        // non-nullable.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<global::ApiError[]>(options, errorsInfo);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Writes JSON null, or an object with akud written by WriteResultItem from Data and
    /// errorsPropertyName written by WriteErrorArray.
    /// </summary>
    private void WriteBxqResult(global::System.Text.Json.Utf8JsonWriter writer, global::ApiResponse<global::Payload<global::ApiSyncComponent.BxqPayload>> value)
    {
        // The null case returns before the object is opened.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // The data member is written first and the errors member second.
        writer.WriteStartObject();
        writer.WritePropertyName(akud);
        WriteResultItem(writer, value.Data);
        writer.WritePropertyName(errorsPropertyName);
        WriteErrorArray(writer, value.Errors);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Parameter positions 0 and 1 match the args indexes used by the BxqPayload creator.
    /// </summary>
    private static JsonParameterInfoValues[] BxqResultParameters() => [
                new()
                {
                    // data may be null. errors at Position 1 is declared non-nullable.
                    Name = "data",
                    ParameterType = typeof(global::Payload<global::ApiSyncComponent.BxqPayload>),
                    Position = 0,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = true,
                },
                new()
                {
                    Name = "errors",
                    ParameterType = typeof(global::ApiError[]),
                    Position = 1,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                },
            ];

    /// <summary>
    /// Caches the BxoPayload envelope type info in bxoResultTypeInfo after the first lookup through
    /// Options.GetTypeInfo.
    /// </summary>
    public JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiSyncComponent.BxoPayload>>> BxoResultTypeInfo => bxoResultTypeInfo ?? (bxoResultTypeInfo = (JsonTypeInfo<global::ApiResponse<global::Payload<global::ApiSyncComponent.BxoPayload>>>)Options.GetTypeInfo(typeof(global::ApiResponse<global::Payload<global::ApiSyncComponent.BxoPayload>>)));
}
