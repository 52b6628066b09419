#pragma warning disable CS0649

internal sealed partial class ResultJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Provides property metadata initialization for the
    /// "global::ApiSyncComponent.ProjectToken" type information.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreatePropertyInfos3(global::System.Text.Json.JsonSerializerOptions @as)
    {
        // Instance members of any visibility are searched, so each AttributeProviderFactory lambda
        // below can find its member by name. These lookups run only when a lambda is invoked, not
        // while the array is being filled.
        const global::System.Reflection.BindingFlags bindingFlags = global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic;
        // The size of 20 must equal the number of slots filled below, indices 0 to 19. Adding a
        // member without resizing throws IndexOutOfRangeException, and a slot left unfilled would
        // stay null.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[20];
        // Each JsonPropertyInfoValues block pairs a getter with naming, converter and
        // number-handling settings. Its generic argument must match the member's CLR type, which
        // is also the getter's return type.
        var info = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            // IsProperty true marks ProjectId, and ProjectName below, as properties. Their
            // attribute lookup therefore uses GetProperty with a string return type and no index
            // parameters, while every later member sets it false and uses GetField.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).ProjectId,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ProjectId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetProperty("ProjectId", bindingFlags, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };
        // CreatePropertyInfo binds these values to the options in @as. The slot index fixes the
        // member's place in the metadata, which by default is the order in which members are
        // written.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(@as, info);
        // Marking the getter non-nullable lets the serializer refuse to write a null ProjectId
        // when the options enforce nullable annotations. Otherwise the flag has no effect.
        properties[0].IsGetNullable = false;

        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).ProjectName,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ProjectName",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(global::ApiSyncComponent.ProjectToken).GetProperty("ProjectName", bindingFlags, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(@as, info1);
        properties[1].IsGetNullable = false;

        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            // Id is a field with the explicit key "id", so a naming policy on @as does not rename
            // it.
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).Id,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = "id",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("Id", bindingFlags)
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(@as, info2);
        // Id is non-nullable in both directions. IsSetNullable false pairs with the non-nullable
        // "id" constructor parameter, so a JSON null for id can be refused on read when
        // annotations are enforced.
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).CoinId,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CoinId",
            JsonPropertyName = "coinId",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("CoinId", bindingFlags)
        };
        // CoinId gets no nullability flags, which matches its nullable coinId constructor
        // parameter, so null passes in both directions.
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(@as, info3);
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<decimal?>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).MeltFeeRatio,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString,
            PropertyName = "MeltFeeRatio",
            JsonPropertyName = "meltFeeRatio",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("MeltFeeRatio", bindingFlags)
        };
        // No nullability flags are set here, because decimal? already carries null as a value.
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<decimal?>(@as, info4);
        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).Type,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Type",
            JsonPropertyName = "type",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("Type", bindingFlags)
        };
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(@as, info5);
        // Type, TokenId, DisplayName and Name below all share this pattern: string fields marked
        // non-nullable for both reading and writing, each matching a non-nullable constructor
        // parameter of the same name.
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;

        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).TokenId,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TokenId",
            JsonPropertyName = "tokenId",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("TokenId", bindingFlags)
        };
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(@as, info6);
        properties[6].IsGetNullable = false;
        properties[6].IsSetNullable = false;

        var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).DisplayName,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DisplayName",
            JsonPropertyName = "displayName",
            AttributeProviderFactory = () => typeof(global::ApiSyncComponent.ProjectToken).GetField("DisplayName", bindingFlags)
        };
        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(@as, info7);
        properties[7].IsGetNullable = false;
        properties[7].IsSetNullable = false;

        var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).Name,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = "name",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("Name", bindingFlags)
        };
        properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(@as, info8);
        properties[8].IsGetNullable = false;
        properties[8].IsSetNullable = false;

        // Images is a string array. A null array counts as a nullability violation when
        // annotations are enforced, while an empty array [] is written and read normally.
        var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).Images,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Images",
            JsonPropertyName = "images",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("Images", bindingFlags)
        };
        properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(@as, info9);
        properties[9].IsGetNullable = false;
        properties[9].IsSetNullable = false;

        var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<decimal?>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).Price,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Price",
            JsonPropertyName = "price",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("Price", bindingFlags)
        };
        properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<decimal?>(@as, info10);
        var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Singulink.Numerics.BigDecimal>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = (global::System.Text.Json.Serialization.JsonConverter<global::Singulink.Numerics.BigDecimal>)ExpandConverter(typeof(global::Singulink.Numerics.BigDecimal), new global::BigDecimalConverter(), @as, true),
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).Balance,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Balance",
            JsonPropertyName = "displayBalance",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("Balance", bindingFlags)
        };
        // No nullability flags are set, and the constructor parameter balance is marked
        // non-nullable, so a usable value for this member must come from the converter.
        properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Singulink.Numerics.BigDecimal>(@as, info11);
        var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Singulink.Numerics.BigDecimal>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = (global::System.Text.Json.Serialization.JsonConverter<global::Singulink.Numerics.BigDecimal>)ExpandConverter(typeof(global::Singulink.Numerics.BigDecimal), new global::BigDecimalConverter(), @as, true),
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).MinBalance,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MinBalance",
            JsonPropertyName = "minimumBalance",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("MinBalance", bindingFlags)
        };
        properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Singulink.Numerics.BigDecimal>(@as, info12);
        var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).Flags,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Flags",
            JsonPropertyName = "flags",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("Flags", bindingFlags)
        };
        properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(@as, info13);
        // Flags follows the same rules as Images: a null array is a violation when annotations are
        // enforced, and an empty array is accepted.
        properties[13].IsGetNullable = false;
        properties[13].IsSetNullable = false;

        var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).TokenIndex,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TokenIndex",
            JsonPropertyName = "tokenIndex",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("TokenIndex", bindingFlags)
        };
        properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(@as, info14);
        var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiSyncComponent.ProjectData?>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).Project,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Project",
            JsonPropertyName = "project",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("Project", bindingFlags)
        };
        properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApiSyncComponent.ProjectData?>(@as, info15);
        var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::AccountId?>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).ContractAddress,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ContractAddress",
            JsonPropertyName = "contractAddress",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("ContractAddress", bindingFlags)
        };
        // Description, TransferMethod and Media below set no nullability flags, matching their
        // nullable constructor parameters, so null is written and accepted for each.
        properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::AccountId?>(@as, info16);
        var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).Description,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Description",
            JsonPropertyName = "description",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("Description", bindingFlags)
        };
        properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(@as, info17);
        var info18 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).TransferMethod,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TransferMethod",
            JsonPropertyName = "transferMethod",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("TransferMethod", bindingFlags)
        };
        properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(@as, info18);
        var info19 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ApiSyncComponent.MediaInfo?>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::ApiSyncComponent.ProjectToken),
            Converter = null,
            Getter = static obj => ((global::ApiSyncComponent.ProjectToken)obj).Media,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Media",
            JsonPropertyName = "media",
            AttributeProviderFactory = static () => typeof(global::ApiSyncComponent.ProjectToken).GetField("Media", bindingFlags)
        };
        properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ApiSyncComponent.MediaInfo?>(@as, info19);
        // The returned array is complete only because every index from 0 to 19 was assigned above.
        return properties;
    }

    /// <summary>
    /// Lists the constructor parameters used to rebuild a token. Position must equal each
    /// parameter's index in the constructor, from 0 to 17, and order follows the constructor rather
    /// than the property array: price is third here but sits at index 10 among the properties.
    /// HasDefaultValue is false on every entry, so no optional-parameter default is recorded for
    /// any parameter.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CreateParameterInfos2()
    {
        return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // IsNullable is false on id, balance, displayName, images, flags, type, name,
                // tokenId and minBalance, and true on the other nine entries. Null for the first
                // nine can be refused when the options enforce nullable annotations.
                Name = "id",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "coinId",
                ParameterType = typeof(string),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "price",
                ParameterType = typeof(decimal?),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "balance",
                ParameterType = typeof(global::Singulink.Numerics.BigDecimal),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "displayName",
                ParameterType = typeof(string),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "images",
                ParameterType = typeof(string[]),
                Position = 5,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "flags",
                ParameterType = typeof(string[]),
                Position = 6,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "type",
                ParameterType = typeof(string),
                Position = 7,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "tokenIndex",
                ParameterType = typeof(int?),
                Position = 8,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "name",
                ParameterType = typeof(string),
                Position = 9,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "tokenId",
                ParameterType = typeof(string),
                Position = 10,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "meltFeeRatio",
                ParameterType = typeof(decimal?),
                Position = 11,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "contractAddress",
                ParameterType = typeof(global::AccountId),
                Position = 12,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "description",
                ParameterType = typeof(string),
                Position = 13,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "transferMethod",
                ParameterType = typeof(string),
                Position = 14,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "project",
                ParameterType = typeof(global::ApiSyncComponent.ProjectData),
                Position = 15,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true
            },
            new()
            {
                Name = "minBalance",
                ParameterType = typeof(global::Singulink.Numerics.BigDecimal),
                Position = 16,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new()
            {
                Name = "media",
                ParameterType = typeof(global::ApiSyncComponent.MediaInfo),
                Position = 17,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true
            }
        };
    }

    /// <summary>
    /// On the first read, the array metadata is fetched from Options and cast to
    /// JsonTypeInfo&lt;ProjectToken[]&gt;; later reads return the cached value. The cast throws
    /// InvalidCastException if Options returns metadata for another type. Two threads reading it
    /// for the first time at once may each call GetTypeInfo, and the last assignment is the one
    /// kept.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiSyncComponent.ProjectToken[]> AssetArrayTypeInfo => _AssetArrayTypeInfo ?? (_AssetArrayTypeInfo = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ApiSyncComponent.ProjectToken[]>)Options.GetTypeInfo(typeof(global::ApiSyncComponent.ProjectToken[])));
}
