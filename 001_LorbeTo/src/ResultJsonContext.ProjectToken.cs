using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Singulink.Numerics;

/// <summary>
/// The members of ResultJsonContext that ResultJsonContext.3.cs uses and no built piece holds: the
/// NFT and token list handler's token (ApiSyncComponent.ProjectToken) made from that piece's
/// property and constructor metadata, its array's cached type info, and the converter expansion of
/// the pieces' member converters.
/// </summary>
internal sealed partial class ResultJsonContext
{
    private JsonTypeInfo<ApiSyncComponent.ProjectToken[]>? _AssetArrayTypeInfo;

    private JsonTypeInfo<ApiSyncComponent.ProjectToken> CreateProjectTokenTypeInfo(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<ApiSyncComponent.ProjectToken>(options, out var typeInfo))
        {
            typeInfo = JsonMetadataServices.CreateObjectInfo(options, new JsonObjectInfoValues<ApiSyncComponent.ProjectToken>
            {
                ObjectWithParameterizedConstructorCreator = static args => new ApiSyncComponent.ProjectToken((string)args[0], (string)args[1], (decimal?)args[2],
                    (BigDecimal)args[3], (string)args[4], (string[])args[5], (string[])args[6], (string)args[7], (int?)args[8], (string)args[9], (string)args[10],
                    (decimal?)args[11], (AccountId)args[12], (string)args[13], (string)args[14], (ApiSyncComponent.ProjectData)args[15], (BigDecimal)args[16],
                    (ApiSyncComponent.MediaInfo)args[17]),
                PropertyMetadataInitializer = _ => CreatePropertyInfos3(options),
                ConstructorParameterMetadataInitializer = CreateParameterInfos2,
            });
        }

        typeInfo.OriginatingResolver = this;
        return typeInfo;
    }

    /// <summary>
    /// The converter a member's metadata names, made for the member's type when it is a factory;
    /// a converter that cannot convert the type fails when validate is set.
    /// </summary>
    private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options, bool validate = true)
    {
        if (validate && !converter.CanConvert(type))
            throw new InvalidOperationException($"The converter '{converter.GetType()}' is not compatible with the type '{type}'.");
        return converter is JsonConverterFactory factory
            ? factory.CreateConverter(type, options) ?? throw new InvalidOperationException($"The converter '{factory.GetType()}' made no converter for '{type}'.")
            : converter;
    }
}
