using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

/// <summary>
/// Sends a project visibility flag for a blockchain and reads back a nullable bool result.
/// </summary>
internal sealed class ProjectConfigApiHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent,
    ISupportRequestComponent<ApiOwner>, IComponent<ApiOwner>
{
    #region Methods

    /// <summary>
    /// Failures of this request are ignored, never reported or thrown.
    /// </summary>
    public ApiStatus? GetApiStatus(ProviderRequest3 request, ref string? key) => ApiStatus.Ignore;

    public ValueTask<bool> GetFlagAsync(ApiOwner owner, ProviderRequest3 request, ApiResponse3<ApiResult4<bool?>> response, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
        => new(response.Result.Data.GetValueOrDefault());

    public ProjectInfo BuildRequestInfo(ProviderRequest3 request, out string providerId, out JsonTypeInfo<JsonContainer<ProjectInfo>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<bool?>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        providerId = "4ecd8d99-227a-49ab-a022-bb46fd6ff74e";
        requestTypeInfo = JsonContexts.GetDefault().JsonContainerProjectInfo;
        responseTypeInfo = JsonTypeRegistry.GetDefault().ApiResponse3ApiResult4NullableBoolean;
        // The request's response must implement IHasId<string>; its id becomes the blockchain
        // field, and the hide field comes from IsEnabled().
        return new ProjectInfo(((IHasId<string>)request.GetResponse()).Id, request.GetKey(), request.IsEnabled());
    }

    /// <summary>
    /// Request body; the JSON names are fixed by the attributes, so renaming properties does not
    /// change the wire format.
    /// </summary>
    public sealed class ProjectInfo
    {
        [JsonConstructor]
        public ProjectInfo(string blockchain, string projectId, bool hide)
        {
            Blockchain = blockchain;
            ProjectId = projectId;
            Hide = hide;
        }

        [JsonPropertyName("blockchain")]
        public string Blockchain { get; }

        [JsonPropertyName("projectId")]
        public string ProjectId { get; }

        [JsonPropertyName("hide")]
        public bool Hide { get; }
    }

    #endregion
}
