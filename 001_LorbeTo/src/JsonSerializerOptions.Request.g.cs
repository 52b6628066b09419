#nullable enable

using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

#pragma warning disable CS0618

internal sealed partial class RequestJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    private static JsonPropertyInfo[] CreateRequestProperties4(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[8];

        {
            var info = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::GraphQlRequest<ApiUploadComponent.PoolIdDto>),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasBody",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::GraphQlRequest<ApiUploadComponent.PoolIdDto>).GetProperty("HasBody", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info);
        }

        {
            var info = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GraphQlRequest<ApiUploadComponent.PoolIdDto>),
                Converter = null,
                Getter = static obj => ((global::GraphQlRequest<ApiUploadComponent.PoolIdDto>)obj).Query,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Query",
                JsonPropertyName = "query",
                AttributeProviderFactory = () => typeof(global::GraphQlRequest<ApiUploadComponent.PoolIdDto>).GetProperty("Query", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info);
            properties[1].IsGetNullable = false;
        }

        {
            var info = new JsonPropertyInfoValues<ApiUploadComponent.PoolIdDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GraphQlRequest<ApiUploadComponent.PoolIdDto>),
                Converter = null,
                Getter = static obj => ((global::GraphQlRequest<ApiUploadComponent.PoolIdDto>)obj).Variables,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Variables",
                JsonPropertyName = "variables",
                AttributeProviderFactory = () => typeof(global::GraphQlRequest<ApiUploadComponent.PoolIdDto>).GetProperty("Variables", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ApiUploadComponent.PoolIdDto), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<ApiUploadComponent.PoolIdDto>(options, info);
        }

        {
            var info = new JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>>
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
                NumberHandling = null,
                PropertyName = "Headers",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::HttpRequestData).GetProperty("Headers", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Collections.DictionarySlim<string, string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Collections.DictionarySlim<string, string>>(options, info);
        }

        {
            var info = new JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>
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
                NumberHandling = null,
                PropertyName = "Flags",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::HttpRequestData).GetProperty("Flags", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Enums.EnumFlags<global::RequestFlag>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>(options, info);
        }

        {
            var info = new JsonPropertyInfoValues<string>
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
                NumberHandling = null,
                PropertyName = "Url",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::HttpRequestData).GetProperty("Url", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info);
            properties[5].IsGetNullable = false;
        }

        {
            var info = new JsonPropertyInfoValues<global::RequestMethod>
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
                NumberHandling = null,
                PropertyName = "Method",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::HttpRequestData).GetProperty("Method", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::RequestMethod), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<global::RequestMethod>(options, info);
            properties[6].IsGetNullable = false;
        }

        {
            var info = new JsonPropertyInfoValues<int>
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
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::HttpRequestData).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, info);
        }

        return properties;
    }

    private void WriteRequestValue(Utf8JsonWriter writer, global::GraphQlRequest<ApiUploadComponent.PoolIdDto>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WriteString(QueryPropertyName, value.Query);
        writer.WritePropertyName(VariablesPropertyName);
        WriteBatchVariables(writer, value.Variables);

        writer.WriteEndObject();
    }

    public JsonTypeInfo<global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>> RequestTypeInfo4
    {
        get => _requestTypeInfo4 ??= (JsonTypeInfo<global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>>)Options.GetTypeInfo(typeof(global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>));
    }

    private JsonTypeInfo<global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>> CreateRequestTypeInfo5(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>>(options, out JsonTypeInfo<global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>> typeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => CreateQueryRequestProperties7(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = WriteRequestPayload2,
            };
            typeInfo = JsonMetadataServices.CreateObjectInfo<global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>>(options, objectInfo);
            typeInfo.NumberHandling = null;
        }

        typeInfo.OriginatingResolver = this;
        return typeInfo;
    }

    private static JsonPropertyInfo[] CreateQueryRequestProperties7(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[8];

        {
            var info = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasBody",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>).GetProperty("HasBody", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info);
        }

        {
            var info = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>),
                Converter = null,
                Getter = static obj => ((global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>)obj).Query,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Query",
                JsonPropertyName = "query",
                AttributeProviderFactory = () => typeof(global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>).GetProperty("Query", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info);
            properties[1].IsGetNullable = false;
        }

        {
            var info = new JsonPropertyInfoValues<global::ApiConcurrencyComponent.QueryVariables>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>),
                Converter = null,
                Getter = static obj => ((global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>)obj).Variables,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Variables",
                JsonPropertyName = "variables",
                AttributeProviderFactory = () => typeof(global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>).GetProperty("Variables", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::ApiConcurrencyComponent.QueryVariables), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::ApiConcurrencyComponent.QueryVariables>(options, info);
        }

        {
            var info = new JsonPropertyInfoValues<global::VelvoTix.Collections.DictionarySlim<string, string>>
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
                NumberHandling = null,
                PropertyName = "Headers",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::HttpRequestData).GetProperty("Headers", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Collections.DictionarySlim<string, string>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Collections.DictionarySlim<string, string>>(options, info);
        }

        {
            var info = new JsonPropertyInfoValues<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>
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
                NumberHandling = null,
                PropertyName = "Flags",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::HttpRequestData).GetProperty("Flags", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::VelvoTix.Enums.EnumFlags<global::RequestFlag>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<global::VelvoTix.Enums.EnumFlags<global::RequestFlag>>(options, info);
        }

        {
            var info = new JsonPropertyInfoValues<string>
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
                NumberHandling = null,
                PropertyName = "Url",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::HttpRequestData).GetProperty("Url", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info);
            properties[5].IsGetNullable = false;
        }

        {
            var info = new JsonPropertyInfoValues<global::RequestMethod>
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
                NumberHandling = null,
                PropertyName = "Method",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::HttpRequestData).GetProperty("Method", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::RequestMethod), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<global::RequestMethod>(options, info);
            properties[6].IsGetNullable = false;
        }

        {
            var info = new JsonPropertyInfoValues<int>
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
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::HttpRequestData).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, info);
        }

        return properties;
    }

    private void WriteRequestPayload2(Utf8JsonWriter writer, global::GraphQlRequest<global::ApiConcurrencyComponent.QueryVariables>? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WriteString(QueryPropertyName, value.Query);
        writer.WritePropertyName(VariablesPropertyName);
        WriteQueryVariables(writer, value.Variables);

        writer.WriteEndObject();
    }

    public JsonTypeInfo<global::GraphQlRequest<global::ApiStreamComponent.ResultPayload>> ResultTypeInfo2
    {
        get => _resultTypeInfo2 ??= (JsonTypeInfo<global::GraphQlRequest<global::ApiStreamComponent.ResultPayload>>)Options.GetTypeInfo(typeof(global::GraphQlRequest<global::ApiStreamComponent.ResultPayload>));
    }

    private JsonTypeInfo<global::GraphQlRequest<global::ApiStreamComponent.ResultPayload>> CreateResultTypeInfo2(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::GraphQlRequest<global::ApiStreamComponent.ResultPayload>>(options, out JsonTypeInfo<global::GraphQlRequest<global::ApiStreamComponent.ResultPayload>> typeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::GraphQlRequest<global::ApiStreamComponent.ResultPayload>>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => CreateResultProperties2(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = WriteResultPayload,
            };
            typeInfo = JsonMetadataServices.CreateObjectInfo<global::GraphQlRequest<global::ApiStreamComponent.ResultPayload>>(options, objectInfo);
            typeInfo.NumberHandling = null;
        }

        typeInfo.OriginatingResolver = this;
        return typeInfo;
    }
}
