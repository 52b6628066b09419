using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The call half of ConfigApiHandler: ApiRequest7 (ApiClient.GetChainInfoAsync, which the API
/// service's ApiHandlerDecorator2 sends) asks the wallet API for the remote configuration, and
/// GetConfigAsync turns the answer into the chain info.
/// </summary>
internal sealed partial class ConfigApiHandler : IApiHandlerComponent<ApiOwner, ApiRequest7, ValueTask<ChainInfo>>, ISupportApiHandlerComponent<ApiOwner, ApiRequest7>
{
    /// <summary>
    /// As GetApiStatus says (Ignore), a failed call is not reported: it answers no chain info
    /// (null), and the next request asks again.
    /// </summary>
    public async ValueTask<ChainInfo> TryInvoke(ApiRequest7 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string? key = null;
        var status = GetApiStatus(request, ref key);
        var flags = default(EnumFlags<ApiFlags>);
        var body = BuildRequestInfo(request, out var endpoint, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        try
        {
            return await ApiCall.InvokeAsync(owner, endpoint, body, requestTypeInfo, responseTypeInfo, flags,
                response => GetConfigAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken).ConfigureAwait(false);
        }
        catch (Exception) when (status == ApiStatus.Ignore && !cancellationToken.IsCancellationRequested)
        {
            return null!;
        }
    }

    /// <summary>
    /// No file names the remote configuration's endpoint: it is "config" under the wallet API's
    /// base address; the body names the wallet addresses (their values) and whether they are
    /// being imported.
    /// </summary>
    public ConfigQuery BuildRequestInfo(ApiRequest7 request, out string endpoint, out JsonTypeInfo<JsonContainer<ConfigQuery>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<ConfigResponse>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        endpoint = "config";
        // The version check reads this configuration, so its call does not wait for the check (ydc).
        flags |= ApiFlags.ydc;
        requestTypeInfo = JsonContexts.GetDefault().JsonContainerConfigQuery;
        responseTypeInfo = JsonTypeRegistry.GetDefault().ApiResponse3ApiResult4ConfigResponse;
        var addresses = new string[request.Addresses.Count];
        for (var i = 0; i < addresses.Length; i++)
            addresses[i] = request.Addresses[i].Value;
        return new ConfigQuery(addresses, request.IsImport);
    }

    /// <summary>
    /// The request body: {"addresses": […], "isImport": …}.
    /// </summary>
    public sealed class ConfigQuery(string[] addresses, bool isImport)
    {
        public string[] Addresses { get; } = addresses;

        public bool IsImport { get; } = isImport;
    }
}
