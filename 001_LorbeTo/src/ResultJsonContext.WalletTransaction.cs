/*
 * Describes to System.Text.Json how ApiThrottleComponent.WalletTransaction is read and written
 * without reflection-based member discovery. CreatePropertyInfos2 lists the 22 members the
 * serializer sees, CreateParameterInfos lists the 13 constructor arguments used to build an
 * instance on read, and TransactionRecordArrayInfo gives out cached metadata for arrays of the
 * type. On write, nine getter-only bool properties and thirteen fields are emitted, with the
 * fields under explicit JSON keys. On read, no member has a setter, so incoming values reach the
 * object only through the constructor, whose parameters are paired with the thirteen fields by
 * member name. The two lists therefore have to change together whenever the type gains or loses a
 * field.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal sealed partial class ResultJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Returns one JsonPropertyInfo per serialized member, each bound to the given options so that
    /// instance's naming policy, ignore conditions and nullability settings apply to it. Slots 0 to
    /// 8 are computed bool properties and slots 9 to 21 are public fields. No entry sets an order,
    /// so members are written in array order: the flags first, "relatedAddresses" last.
    /// </summary>
    private static JsonPropertyInfo[] CreatePropertyInfos2(JsonSerializerOptions options)
    {
        // The length must equal the number of slots filled below: 9 flags plus 13 fields gives 22.
        // Adding a member without growing this throws IndexOutOfRangeException, and growing it
        // without filling the new slot leaves a null entry in the returned array.
        var properties = new JsonPropertyInfo[22];


        // The propertyInfo variable carries every bool member, slots 0 to 8 and also 10 and 11.
        // Each reassignment creates a new object, so entries already built are not changed by
        // later ones. The attribute lookup asks for a non-indexed property returning bool,
        // matching on return type and an empty parameter list, with NonPublic included in the
        // binding flags.
        JsonPropertyInfoValues<bool> propertyInfo = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).IsTokenMigration,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsTokenMigration",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetProperty("IsTokenMigration", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<Type>(), null)
        };
        // JsonPropertyName is null, so the written key is the CLR name "IsTokenMigration" passed
        // through any PropertyNamingPolicy on the options; with no policy it stays PascalCase,
        // unlike the explicit camelCase keys given to the fields below.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, propertyInfo);
        // Setter is null here and for every flag, so a matching key in incoming JSON has no member
        // to fill and is skipped; on write, each flag's value comes only from its getter on the
        // already built object.
        propertyInfo = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).IsSwap,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsSwap",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetProperty("IsSwap", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<Type>(), null)
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<bool>(options, propertyInfo);
        // IgnoreCondition is null, so IsGeneric is written on every serialization, including when
        // it is false, unless the options set a default ignore condition such as
        // WhenWritingDefault.
        propertyInfo = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).IsGeneric,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsGeneric",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetProperty("IsGeneric", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<Type>(), null)
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<bool>(options, propertyInfo);
        // AttributeProviderFactory is a deferred reflection lookup. It runs only when something
        // asks this property info for its custom attributes, so building the metadata does not
        // itself reflect over IsTransfer.
        propertyInfo = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).IsTransfer,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsTransfer",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetProperty("IsTransfer", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<Type>(), null)
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo<bool>(options, propertyInfo);
        // The getter lambda is static and casts the boxed object to WalletTransaction; it captures
        // nothing, so one delegate serves every instance.
        propertyInfo = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).IsSale,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsSale",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetProperty("IsSale", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<Type>(), null)
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo<bool>(options, propertyInfo);
        propertyInfo = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).IsList,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsList",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetProperty("IsList", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<Type>(), null)
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo<bool>(options, propertyInfo);
        propertyInfo = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).IsBid,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsBid",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetProperty("IsBid", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<Type>(), null)
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<bool>(options, propertyInfo);
        propertyInfo = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).IsMint,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsMint",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetProperty("IsMint", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<Type>(), null)
        };
        properties[7] = JsonMetadataServices.CreatePropertyInfo<bool>(options, propertyInfo);
        // IsCancelled is the last computed flag, at slot 8. From the next entry on, every member
        // is a field, with IsProperty false and GetField used in the attribute lookup.
        propertyInfo = new()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).IsCancelled,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsCancelled",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetProperty("IsCancelled", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic, null, typeof(bool), global::System.Array.Empty<Type>(), null)
        };
        properties[8] = JsonMetadataServices.CreatePropertyInfo<bool>(options, propertyInfo);
        // Type is a field, so the lookup uses GetField. Turning it into a property would require
        // changing IsProperty and the lookup together. The key "__typename" is used exactly as
        // written, with no naming policy applied. The constructor parameter "type" is paired with
        // this entry through the member name Type, not through the JSON key.
        JsonPropertyInfoValues<string> propInfo2 = new()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).Type,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Type",
            JsonPropertyName = "__typename",
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetField("Type", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic)
        };
        properties[9] = JsonMetadataServices.CreatePropertyInfo<string>(options, propInfo2);
        // With RespectNullableAnnotations enabled on the options, a getter marked non-nullable
        // makes writing a WalletTransaction whose Type is null throw instead of emitting null.
        properties[9].IsGetNullable = false;
        // This applies the same rule on the read side for "__typename". The constructor parameter
        // "type" also carries IsNullable false, so both descriptions agree.
        properties[9].IsSetNullable = false;

        // The bool variable is reused, now for a field, so IsProperty is false. The explicit key
        // "isPending" is what appears in JSON, and the value is delivered to the constructor at
        // argument position 1.
        propertyInfo = new()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).IsPending,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsPending",
            JsonPropertyName = "isPending",
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetField("IsPending", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic)
        };
        // No nullability flags follow because bool is a value type; a JSON null for "isPending"
        // fails conversion rather than being checked against an annotation.
        properties[10] = JsonMetadataServices.CreatePropertyInfo<bool>(options, propertyInfo);
        // Success is read from "success" and passed as constructor argument 2. Like IsPending, it
        // has no setter, so the constructor is its only way in.
        propertyInfo = new()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).Success,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Success",
            JsonPropertyName = "success",
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetField("Success", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic)
        };
        properties[11] = JsonMetadataServices.CreatePropertyInfo<bool>(options, propertyInfo);
        // The string variable is reused for Url. The JSON key "explorerUrl" differs from the
        // member name, and pairing with the constructor goes by member name. For example,
        // {"explorerUrl":"x"} reaches the constructor as url = "x", because the parameter "url"
        // matches the field Url.
        propInfo2 = new()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).Url,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Url",
            JsonPropertyName = "explorerUrl",
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetField("Url", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic)
        };
        properties[12] = JsonMetadataServices.CreatePropertyInfo<string>(options, propInfo2);
        // Under RespectNullableAnnotations, writing a null Url throws.
        properties[12].IsGetNullable = false;
        // Under the same option, a JSON null for "explorerUrl" is rejected on read; the parameter
        // "url" is also marked non-nullable.
        properties[12].IsSetNullable = false;

        // Fee is a nested object. Its own contents are handled by TransactionFee's metadata,
        // resolved through the same options, so only the key "fee" and its nullability are fixed
        // here.
        JsonPropertyInfoValues<ApiThrottleComponent.TransactionFee> propInfo3 = new()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).Fee,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Fee",
            JsonPropertyName = "fee",
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetField("Fee", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic)
        };
        properties[13] = JsonMetadataServices.CreatePropertyInfo<ApiThrottleComponent.TransactionFee>(options, propInfo3);
        // A null Fee cannot be written while nullable annotations are respected.
        properties[13].IsGetNullable = false;
        properties[13].IsSetNullable = false;

        // Hash maps to "hash" and to constructor argument 4. It follows the same non-null string
        // rule as Type and Url.
        propInfo2 = new()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).Hash,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Hash",
            JsonPropertyName = "hash",
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetField("Hash", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic)
        };
        properties[14] = JsonMetadataServices.CreatePropertyInfo<string>(options, propInfo2);
        properties[14].IsGetNullable = false;
        properties[14].IsSetNullable = false;

        // Only this member gets DateTimeConverter, passed through ExpandConverter with these
        // options. The default DateTime handling stays in place for any other DateTime the options
        // serialize, so a format change in that converter affects "createdAt" alone. DateTime is a
        // value type, so no nullability flags are set.
        JsonPropertyInfoValues<DateTime> propInfo4 = new()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = (JsonConverter<DateTime>)ExpandConverter(typeof(DateTime), new DateTimeConverter(), options, true),
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).CreatedAt,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CreatedAt",
            JsonPropertyName = "createdAt",
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetField("CreatedAt", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic)
        };
        properties[15] = JsonMetadataServices.CreatePropertyInfo<DateTime>(options, propInfo4);
        // NumberHandling is null, so the options' number handling applies. By default only a JSON
        // number token is accepted for "confirmations", and a quoted "12" is rejected unless the
        // options allow reading numbers from strings.
        JsonPropertyInfoValues<int> propInfo5 = new()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).Confirmations,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Confirmations",
            JsonPropertyName = "confirmations",
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetField("Confirmations", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic)
        };
        properties[16] = JsonMetadataServices.CreatePropertyInfo<int>(options, propInfo5);
        // BlockNumber reuses the int variable. A JSON number above 2147483647 or below -2147483648
        // does not fit int and makes deserialization fail with a JsonException, not a
        // wrapped-around value.
        propInfo5 = new()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).BlockNumber,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BlockNumber",
            JsonPropertyName = "blockNumber",
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetField("BlockNumber", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic)
        };
        properties[17] = JsonMetadataServices.CreatePropertyInfo<int>(options, propInfo5);
        // Errors is a string array read from "errors". This variable is reused for Sources at slot
        // 21, which has the same declared type.
        JsonPropertyInfoValues<string[]?> propInfo6 = new()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).Errors,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetField("Errors", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic)
        };
        // Each array element is converted by the string handling from the options. An empty JSON
        // array gives a zero-length array, not null.
        properties[18] = JsonMetadataServices.CreatePropertyInfo<string[]?>(options, propInfo6);
        // These two flags, not the ? in the type argument, are what RespectNullableAnnotations
        // enforces for "errors" on write.
        properties[18].IsGetNullable = false;
        // The read-side flag matches the constructor parameter "errors", which is also marked
        // non-nullable.
        properties[18].IsSetNullable = false;

        // ActivityList is read from "activities", but its constructor parameter comes first, at
        // position 0, although it is slot 19 here. Property order and argument order are
        // independent.
        JsonPropertyInfoValues<ApiThrottleComponent.TransactionActivity[]?> propInfo7 = new()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).ActivityList,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ActivityList",
            JsonPropertyName = "activities",
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetField("ActivityList", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic)
        };
        properties[19] = JsonMetadataServices.CreatePropertyInfo<ApiThrottleComponent.TransactionActivity[]?>(options, propInfo7);
        // A null ActivityList is refused on write when nullable annotations are respected.
        properties[19].IsGetNullable = false;
        properties[19].IsSetNullable = false;

        // Action keeps the default nullability flags because no IsGetNullable or IsSetNullable
        // lines follow it. A null Action is written as JSON null and accepted on read, consistent
        // with its parameter being marked nullable.
        JsonPropertyInfoValues<ApiThrottleComponent.ActionLink?> propInfo8 = new()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).Action,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Action",
            JsonPropertyName = "action",
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetField("Action", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic)
        };
        properties[20] = JsonMetadataServices.CreatePropertyInfo<ApiThrottleComponent.ActionLink?>(options, propInfo8);
        // Sources is read from "relatedAddresses" and paired with the constructor parameter
        // "sources" by member name, so renaming the JSON key does not affect construction.
        propInfo6 = new()
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiThrottleComponent.WalletTransaction),
            Converter = null,
            Getter = static obj => ((ApiThrottleComponent.WalletTransaction)obj).Sources,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Sources",
            JsonPropertyName = "relatedAddresses",
            AttributeProviderFactory = static () => typeof(ApiThrottleComponent.WalletTransaction).GetField("Sources", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.Public|global::System.Reflection.BindingFlags.NonPublic)
        };
        // The last slot, 21. Like Action, Sources keeps default nullability, and its parameter is
        // IsNullable true, so null passes in both directions.
        properties[21] = JsonMetadataServices.CreatePropertyInfo<string[]?>(options, propInfo6);
        return properties;
    }
    /// <summary>
    /// Describes the constructor used on read. Position is the argument index the constructor is
    /// invoked with, so it must follow the constructor's own signature, not the slot order above:
    /// activityList is argument 0 although ActivityList is slot 19. Each Name is paired
    /// case-insensitively with a member name from CreatePropertyInfos2. HasDefaultValue is false
    /// everywhere, so a key missing from the JSON yields default(T) for that argument (null, false
    /// or 0), unless the options require constructor parameters to be present.
    /// </summary>
    private static JsonParameterInfoValues[] CreateParameterInfos()
    {
        // A new array is allocated on every call; nothing here caches it, so it is built only when
        // the type's metadata is built.
        return new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // The value arriving for this parameter is the one found under the JSON key
                // "activities", because it is paired with the member ActivityList and that
                // member's key is used when reading.
                Name = "activityList",
                ParameterType = typeof(ApiThrottleComponent.TransactionActivity[]),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true
            },
            new JsonParameterInfoValues
            {
                Name = "isPending",
                ParameterType = typeof(bool),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "success",
                ParameterType = typeof(bool),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "fee",
                ParameterType = typeof(ApiThrottleComponent.TransactionFee),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "hash",
                ParameterType = typeof(string),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "createdAt",
                ParameterType = typeof(DateTime),
                Position = 5,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "confirmations",
                ParameterType = typeof(int),
                Position = 6,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "blockNumber",
                ParameterType = typeof(int),
                Position = 7,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "type",
                ParameterType = typeof(string),
                Position = 8,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "url",
                ParameterType = typeof(string),
                Position = 9,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "errors",
                ParameterType = typeof(string[]),
                Position = 10,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "action",
                ParameterType = typeof(ApiThrottleComponent.ActionLink),
                Position = 11,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true
            },
            new JsonParameterInfoValues
            {
                Name = "sources",
                ParameterType = typeof(string[]),
                Position = 12,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true
            }
        };
    }

    /// <summary>
    /// Typed metadata for arrays of WalletTransaction, for passing to JsonSerializer overloads that
    /// take a JsonTypeInfo&lt;T&gt; and so skip runtime type lookup.
    /// </summary>
    public JsonTypeInfo<ApiThrottleComponent.WalletTransaction[]> TransactionRecordArrayInfo
    {
        // The first read asks Options.GetTypeInfo for the array type, which goes through the
        // resolvers configured on those options, and casts the untyped result to the generic form.
        // The result is stored in transactionRecordArrayInfo, so later reads return the cached
        // object without another lookup.
        get => transactionRecordArrayInfo ?? (transactionRecordArrayInfo = (JsonTypeInfo<ApiThrottleComponent.WalletTransaction[]>)Options.GetTypeInfo(typeof(ApiThrottleComponent.WalletTransaction[])));
    }
}
