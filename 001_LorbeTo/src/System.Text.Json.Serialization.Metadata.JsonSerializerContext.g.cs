#nullable disable annotations
#nullable enable warnings

#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable CS0164 // This label has not been referenced
#pragma warning disable CA1869 // Cache and reuse 'JsonSerializerOptions' instances
#pragma warning disable SA1005 // Single line comment should begin with a space

using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal sealed partial class ResultJsonContext : JsonSerializerContext
{

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ApiResponse<Payload<ApiDefaultComponent.AssetCollectionsResponse>>>? CreateRecordResponseInfo(JsonSerializerOptions options)
    {
        JsonTypeInfo<ApiResponse<Payload<ApiDefaultComponent.AssetCollectionsResponse>>>? jsonTypeInfo;
        if (!anja<ApiResponse<Payload<ApiDefaultComponent.AssetCollectionsResponse>>>(options, out jsonTypeInfo))
        {
            JsonObjectInfoValues<ApiResponse<Payload<ApiDefaultComponent.AssetCollectionsResponse>>> objectInfo = new()
            {
                PropertyMetadataInitializer = _ => CreateRecordProperties(options),
                ConstructorParameterMetadataInitializer = RecordParameters,
                ConstructorAttributeProviderFactory = static () => typeof(ApiResponse<Payload<ApiDefaultComponent.AssetCollectionsResponse>>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new[] { typeof(Payload<ApiDefaultComponent.AssetCollectionsResponse>), typeof(ApiError[]) }, null),
                ObjectWithParameterizedConstructorCreator = static args => new ApiResponse<Payload<ApiDefaultComponent.AssetCollectionsResponse>>((Payload<ApiDefaultComponent.AssetCollectionsResponse>)args[0], (ApiError[])args[1]),
                SerializeHandler = WriteRecordResponse,
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateRecordProperties(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        var info0 = new JsonPropertyInfoValues<Payload<ApiDefaultComponent.AssetCollectionsResponse>>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiResponse<Payload<ApiDefaultComponent.AssetCollectionsResponse>>),
            Converter = null,
            Getter = static obj => ((ApiResponse<Payload<ApiDefaultComponent.AssetCollectionsResponse>>)obj).Data,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = static () => typeof(ApiResponse<Payload<ApiDefaultComponent.AssetCollectionsResponse>>).GetField("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new JsonPropertyInfoValues<ApiError[]>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ResponseBase),
            Converter = null,
            Getter = static obj => ((ResponseBase)obj).Errors,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = static () => typeof(ResponseBase).GetField("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    private void WriteRecordResponse(global::System.Text.Json.Utf8JsonWriter writer, ApiResponse<Payload<ApiDefaultComponent.AssetCollectionsResponse>> value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WritePropertyName(akud);
        SerializeRecordResult(writer, value.Data);
        writer.WritePropertyName(errorsPropertyName);
        alyf(writer, value.Errors);

        writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] RecordParameters() => new[]
    {
        new JsonParameterInfoValues
        {
            Name = "data",
            ParameterType = typeof(Payload<ApiDefaultComponent.AssetCollectionsResponse>),
            Position = 0,
            HasDefaultValue = false,
            IsNullable = true
        },
        new JsonParameterInfoValues
        {
            Name = "errors",
            ParameterType = typeof(ApiError[]),
            Position = 1,
        },
    };

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ApiResponse<Payload<ApiHealthCheckComponent.Detail>>>? CreateDetailResponseInfo(JsonSerializerOptions options)
    {
        JsonTypeInfo<ApiResponse<Payload<ApiHealthCheckComponent.Detail>>>? jsonTypeInfo;
        if (!anja<ApiResponse<Payload<ApiHealthCheckComponent.Detail>>>(options, out jsonTypeInfo))
        {
            JsonObjectInfoValues<ApiResponse<Payload<ApiHealthCheckComponent.Detail>>> objectInfo = new()
            {
                PropertyMetadataInitializer = _ => CreateDetailProperties(options),
                ConstructorParameterMetadataInitializer = DetailParameters,
                ConstructorAttributeProviderFactory = static () => typeof(ApiResponse<Payload<ApiHealthCheckComponent.Detail>>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new[] { typeof(Payload<ApiHealthCheckComponent.Detail>), typeof(ApiError[]) }, null),
                ObjectWithParameterizedConstructorCreator = static args => new ApiResponse<Payload<ApiHealthCheckComponent.Detail>>((Payload<ApiHealthCheckComponent.Detail>)args[0], (ApiError[])args[1]),
                SerializeHandler = WriteDetailResponse,
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateDetailProperties(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        var info0 = new JsonPropertyInfoValues<Payload<ApiHealthCheckComponent.Detail>>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiResponse<Payload<ApiHealthCheckComponent.Detail>>),
            Converter = null,
            Getter = static obj => ((ApiResponse<Payload<ApiHealthCheckComponent.Detail>>)obj).Data,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = static () => typeof(ApiResponse<Payload<ApiHealthCheckComponent.Detail>>).GetField("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new JsonPropertyInfoValues<ApiError[]>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ResponseBase),
            Converter = null,
            Getter = static obj => ((ResponseBase)obj).Errors,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = static () => typeof(ResponseBase).GetField("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    private void WriteDetailResponse(global::System.Text.Json.Utf8JsonWriter writer, ApiResponse<Payload<ApiHealthCheckComponent.Detail>> value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WritePropertyName(akud);
        SerializePayloadResult(writer, value.Data);
        writer.WritePropertyName(errorsPropertyName);
        alyf(writer, value.Errors);

        writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] DetailParameters() => new[]
    {
        new JsonParameterInfoValues
        {
            Name = "data",
            ParameterType = typeof(Payload<ApiHealthCheckComponent.Detail>),
            Position = 0,
            HasDefaultValue = false,
            IsNullable = true
        },
        new JsonParameterInfoValues
        {
            Name = "errors",
            ParameterType = typeof(ApiError[]),
            Position = 1,
        },
    };

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ApiResponse<Payload<ApiHealthCheckComponent.Detail>>> DetailResponseInfo
    {
        get { return akie ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ApiResponse<Payload<ApiHealthCheckComponent.Detail>>>)Options.GetTypeInfo(typeof(ApiResponse<Payload<ApiHealthCheckComponent.Detail>>)); }
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ApiResponse<Payload<ApiMockComponent.Detail>>>? CreateSummaryResponseInfo(JsonSerializerOptions options)
    {
        JsonTypeInfo<ApiResponse<Payload<ApiMockComponent.Detail>>>? jsonTypeInfo;
        if (!anja<ApiResponse<Payload<ApiMockComponent.Detail>>>(options, out jsonTypeInfo))
        {
            JsonObjectInfoValues<ApiResponse<Payload<ApiMockComponent.Detail>>> objectInfo = new()
            {
                PropertyMetadataInitializer = _ => CreateSummaryProperties(options),
                ConstructorParameterMetadataInitializer = SummaryParameters,
                ConstructorAttributeProviderFactory = static () => typeof(ApiResponse<Payload<ApiMockComponent.Detail>>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new[] { typeof(Payload<ApiMockComponent.Detail>), typeof(ApiError[]) }, null),
                ObjectWithParameterizedConstructorCreator = static args => new ApiResponse<Payload<ApiMockComponent.Detail>>((Payload<ApiMockComponent.Detail>)args[0], (ApiError[])args[1]),
                SerializeHandler = WriteSummaryResponse,
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateSummaryProperties(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        var info0 = new JsonPropertyInfoValues<Payload<ApiMockComponent.Detail>>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiResponse<Payload<ApiMockComponent.Detail>>),
            Converter = null,
            Getter = static obj => ((ApiResponse<Payload<ApiMockComponent.Detail>>)obj).Data,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = static () => typeof(ApiResponse<Payload<ApiMockComponent.Detail>>).GetField("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new JsonPropertyInfoValues<ApiError[]>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ResponseBase),
            Converter = null,
            Getter = static obj => ((ResponseBase)obj).Errors,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = static () => typeof(ResponseBase).GetField("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    private void WriteSummaryResponse(global::System.Text.Json.Utf8JsonWriter writer, ApiResponse<Payload<ApiMockComponent.Detail>> value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WritePropertyName(akud);
        SerializeDetailResult(writer, value.Data);
        writer.WritePropertyName(errorsPropertyName);
        alyf(writer, value.Errors);

        writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SummaryParameters() => new[]
    {
        new JsonParameterInfoValues
        {
            Name = "data",
            ParameterType = typeof(Payload<ApiMockComponent.Detail>),
            Position = 0,
            HasDefaultValue = false,
            IsNullable = true
        },
        new JsonParameterInfoValues
        {
            Name = "errors",
            ParameterType = typeof(ApiError[]),
            Position = 1,
        },
    };

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ApiResponse<Payload<ApiMockComponent.Detail>>> SummaryResponseInfo
    {
        get { return akif ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ApiResponse<Payload<ApiMockComponent.Detail>>>)Options.GetTypeInfo(typeof(ApiResponse<Payload<ApiMockComponent.Detail>>)); }
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ApiResponse<Payload<CartItem[]>>>? CreateItemsResponseInfo(JsonSerializerOptions options)
    {
        JsonTypeInfo<ApiResponse<Payload<CartItem[]>>>? jsonTypeInfo;
        if (!anja<ApiResponse<Payload<CartItem[]>>>(options, out jsonTypeInfo))
        {
            JsonObjectInfoValues<ApiResponse<Payload<CartItem[]>>> objectInfo = new()
            {
                PropertyMetadataInitializer = _ => CreateItemsProperties(options),
                ConstructorParameterMetadataInitializer = ItemsParameters,
                ConstructorAttributeProviderFactory = static () => typeof(ApiResponse<Payload<CartItem[]>>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new[] { typeof(Payload<CartItem[]>), typeof(ApiError[]) }, null),
                ObjectWithParameterizedConstructorCreator = static args => new ApiResponse<Payload<CartItem[]>>((Payload<CartItem[]>)args[0], (ApiError[])args[1]),
                SerializeHandler = WriteItemsResponse,
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateItemsProperties(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];

        var info0 = new JsonPropertyInfoValues<Payload<CartItem[]>>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ApiResponse<Payload<CartItem[]>>),
            Converter = null,
            Getter = static obj => ((ApiResponse<Payload<CartItem[]>>)obj).Data,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Data",
            JsonPropertyName = "data",
            AttributeProviderFactory = static () => typeof(ApiResponse<Payload<CartItem[]>>).GetField("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

        var info1 = new JsonPropertyInfoValues<ApiError[]>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(ResponseBase),
            Converter = null,
            Getter = static obj => ((ResponseBase)obj).Errors,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Errors",
            JsonPropertyName = "errors",
            AttributeProviderFactory = static () => typeof(ResponseBase).GetField("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    private void WriteItemsResponse(global::System.Text.Json.Utf8JsonWriter writer, ApiResponse<Payload<CartItem[]>> value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WritePropertyName(akud);
        SerializeChunkArrayResult(writer, value.Data);
        writer.WritePropertyName(errorsPropertyName);
        alyf(writer, value.Errors);

        writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ItemsParameters() => new[]
    {
        new JsonParameterInfoValues
        {
            Name = "data",
            ParameterType = typeof(Payload<CartItem[]>),
            Position = 0,
            HasDefaultValue = false,
            IsNullable = true
        },
        new JsonParameterInfoValues
        {
            Name = "errors",
            ParameterType = typeof(ApiError[]),
            Position = 1,
        },
    };

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ApiResponse<Payload<CartItem[]>>> ItemsResponseInfo
    {
        get { return akig ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ApiResponse<Payload<CartItem[]>>>)Options.GetTypeInfo(typeof(ApiResponse<Payload<CartItem[]>>)); }
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ApiResponse<Payload<MediaAsset>>>? CreateNodeResponseInfo(JsonSerializerOptions options)
    {
        JsonTypeInfo<ApiResponse<Payload<MediaAsset>>>? jsonTypeInfo;
        if (!anja<ApiResponse<Payload<MediaAsset>>>(options, out jsonTypeInfo))
        {
            JsonObjectInfoValues<ApiResponse<Payload<MediaAsset>>> objectInfo = new()
            {
                PropertyMetadataInitializer = _ => amef(options),
                ConstructorParameterMetadataInitializer = AyrResponseConstructorParameters,
                ConstructorAttributeProviderFactory = static () => typeof(ApiResponse<Payload<MediaAsset>>).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new[] { typeof(Payload<MediaAsset>), typeof(ApiError[]) }, null),
                ObjectWithParameterizedConstructorCreator = static args => new ApiResponse<Payload<MediaAsset>>((Payload<MediaAsset>)args[0], (ApiError[])args[1]),
                SerializeHandler = WriteAyrResponse,
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ApiResponse<Payload<MediaAsset>>> NodeResponseInfo
    {
        get { return nodeResponseInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<ApiResponse<Payload<MediaAsset>>>)Options.GetTypeInfo(typeof(ApiResponse<Payload<MediaAsset>>)); }
    }
}
