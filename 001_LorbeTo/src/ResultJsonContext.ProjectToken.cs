using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Singulink.Numerics;

/// <summary>
/// The members of ResultJsonContext that ResultJsonContext.ProjectTokenMembers.cs uses and no built piece holds: the
/// NFT and token list handler's token (ApiSyncComponent.ProjectToken) made from that piece's
/// property and constructor metadata, and its array's cached type info.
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
}
