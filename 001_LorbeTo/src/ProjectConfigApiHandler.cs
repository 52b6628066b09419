/*
 * Sends a per-project setting to the wallet API and returns the boolean it answers.
 * BuildRequestInfo packs the request into a ProjectInfo of blockchain, projectId and hide, and
 * picks the provider id and JSON type infos. ApiCall.InvokeAsync posts it, and GetFlagAsync reads
 * the nullable boolean result. GetApiStatus always answers Ignore, which TryInvoke uses to decide
 * how to treat a failure.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal sealed class ProjectConfigApiHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent,
    ISupportRequestComponent<ApiOwner>, IComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, ProviderRequest3, ValueTask<bool>>, ISupportApiHandlerComponent<ApiOwner, ProviderRequest3>
{
    #region Methods

    /// <summary>
    /// Sends the flag to the wallet API and reads its answer; as GetApiStatus says (Ignore), a
    /// failed call is not reported: it answers false.
    /// </summary>
    public async ValueTask<bool> TryInvoke(ProviderRequest3 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string? key = null;
        // The status is always Ignore, so the catch filter depends only on cancellation.
        var status = GetApiStatus(request, ref key);
        var flags = default(EnumFlags<ApiFlags>);
        var body = BuildRequestInfo(request, out var providerId, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        try
        {
            return await ApiCall.InvokeAsync(owner, providerId, body, requestTypeInfo, responseTypeInfo, flags,
                response => GetFlagAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken).ConfigureAwait(false);
        }
        catch (Exception) when (status == ApiStatus.Ignore && !cancellationToken.IsCancellationRequested)
        {
            // Any exception turns into false unless the token is cancelled. Once cancellation is
            // requested, every exception, including unrelated ones, propagates to the caller.
            return false;
        }
    }

    public ApiStatus? GetApiStatus(ProviderRequest3 request, ref string? key) => ApiStatus.Ignore;

    /// <summary>
    /// A missing or null Data value is read as false. Result is read directly here, unlike the
    /// GetResult(null) call in the other handlers.
    /// </summary>
    public ValueTask<bool> GetFlagAsync(ApiOwner owner, ProviderRequest3 request, ApiResponse3<ApiResult4<bool?>> response, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
        => new(response.Result.Data.GetValueOrDefault());

    public ProjectInfo BuildRequestInfo(ProviderRequest3 request, out string providerId, out JsonTypeInfo<JsonContainer<ProjectInfo>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<bool?>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        providerId = "4ecd8d99-227a-49ab-a022-bb46fd6ff74e";
        requestTypeInfo = JsonContexts.GetDefault().JsonContainerProjectInfo;
        responseTypeInfo = JsonTypeRegistry.GetDefault().ApiResponse3ApiResult4NullableBoolean;
        // The response's Id becomes blockchain, GetKey() becomes projectId, and IsEnabled() is
        // sent unchanged as hide.
        return new ProjectInfo(request.GetResponse().Id, request.GetKey(), request.IsEnabled());
    }

    public sealed class ProjectInfo
    {
        [JsonConstructor]
        public ProjectInfo(string blockchain, string projectId, bool hide)
        {
            Blockchain = blockchain;
            ProjectId = projectId;
            Hide = hide;
        }

        /// <summary>
        /// The JSON names are fixed explicitly, so the payload keys do not depend on the
        /// serializer's naming policy.
        /// </summary>
        [JsonPropertyName("blockchain")]
        public string Blockchain { get; }

        [JsonPropertyName("projectId")]
        public string ProjectId { get; }

        [JsonPropertyName("hide")]
        public bool Hide { get; }
    }

    #endregion
}
