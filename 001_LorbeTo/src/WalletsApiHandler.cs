/*
 * Resolves the networks linked to a wallet code. TryInvoke wraps the code in a WalletCodeResponse
 * body and sends it through ApiCall.InvokeAsync. GetWalletsAsync then resolves each returned code
 * string into a network with ApiClient.GetNetworkAsync. GetApiStatus answers Throw for every
 * request.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal sealed class WalletsApiHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent,
    ISupportRequestComponent<ApiOwner>, IComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, CodeRequest, ValueTask<PooledReadOnlyList<Network2>>>,
    ISupportApiHandlerComponent<ApiOwner, CodeRequest>
{
    #region Methods

    /// <summary>
    /// Asks the wallet API for the networks of the wallet code and resolves them.
    /// </summary>
    public ValueTask<PooledReadOnlyList<Network2>> TryInvoke(CodeRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var flags = default(EnumFlags<ApiFlags>);
        var body = BuildRequestInfo(request, out var providerId, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, providerId, body, requestTypeInfo, responseTypeInfo, flags,
            response => GetWalletsAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus? GetApiStatus(CodeRequest request, ref string? key) => ApiStatus.Throw;

    public async ValueTask<PooledReadOnlyList<Network2>> GetWalletsAsync(ApiOwner owner, CodeRequest request, ApiResponse3<ApiResult4<string[]>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // A cached response yields an empty default list, and no network lookups run.
        if (response.IsCached(out _))
            return default;

        // The pooled collection starts empty. Codes that resolve to null are left out, so the
        // result can be shorter than the response but keeps its order.
        var networks = default(PooledItemOrList<Network2>);
        foreach (var code in response.Result.Data)
        {
            // Lookups run one after another, each awaited before the next, and all share the
            // caller's cancellation token.
            var network = await ApiClient.GetNetworkAsync(IDordelixService<ApiContext>.Instance, code, metadata, cancellationToken).ConfigureAwait(false);
            if (network != null)
                networks.Add(network);
        }

        return (PooledReadOnlyList<Network2>)networks;
    }

    public WalletCodeResponse BuildRequestInfo(CodeRequest request, out string providerId, out JsonTypeInfo<JsonContainer<WalletCodeResponse>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<string[]>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        providerId = "f5f6df93-3784-4c93-9ef7-9ee6ec4c589e";
        requestTypeInfo = JsonContexts.GetDefault().JsonContainerWalletCodeResponse;
        responseTypeInfo = JsonTypeRegistry.GetDefault().ApiResponse3ApiResult4StringArray;
        // Only the request's Code is sent, as the walletCode value.
        return new WalletCodeResponse(request.Code);
    }

    public sealed class WalletCodeResponse
    {
        [JsonConstructor]
        public WalletCodeResponse(string walletCode) => WalletCode = walletCode;

        public string WalletCode { get; }
    }

    #endregion
}
