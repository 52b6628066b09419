/*
 * Answers allowance requests by sending the token contract, owner and spender to the wallet API
 * and turning the returned string into a BigDecimal. The first TryInvoke checks support through
 * GetStatus and has GetProviderInfo fill in the url, body and JSON type info. It then hands the
 * call to ApiCall.InvokeAsync, and the second overload is the callback that receives the parsed
 * response. The amount is scaled by the rank of the network's fee coin, looked up through
 * IDordelixService<ApiContext>.Instance.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed class AllowanceHandler : IApiHandlerComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, AllowanceRequest, ValueTask<BigDecimal>>,
    ISupportApiHandlerComponent<ApiOwner, AllowanceRequest>
{
    /// <summary>
    /// Asks the wallet API how much of the token the spender may still move for the owner; a
    /// request this handler does not take gets no amount.
    /// </summary>
    public ValueTask<BigDecimal> TryInvoke(AllowanceRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // GetStatus takes the message by ref but never writes it, so it stays empty.
        var message = string.Empty;
        // A null status means the request is not supported; the caller then gets a completed task
        // with the default BigDecimal, and no call is made.
        if (GetStatus(request, ref message) == null)
            return default;
        // The flags start empty and GetProviderInfo leaves them unchanged, so the call goes out
        // with no ApiFlags set.
        var flags = default(EnumFlags<ApiFlags>);
        var body = GetProviderInfo(request, out var url, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, url, body, requestTypeInfo, responseTypeInfo, flags,
            response => TryInvoke(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public async ValueTask<BigDecimal> TryInvoke(
        ApiOwner owner,
        AllowanceRequest request,
        ApiResponse3<ApiResult4<string>> response,
        IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // The fee coin is needed only for its rank, the scale used to read the raw amount string.
        var result = await ApiRequestChecks.GetCoinAsync(
            IDordelixService<ApiContext>.Instance, request.Network.FeeCoinId, metadata, cancellationToken).ConfigureAwait(false);
        // If the fee coin cannot be found, the result is the default value rather than an unscaled
        // number.
        return result == null
            ? default
            : ValueConverter.ToBigDecimal(response.Wait(null).Data, result.GetRank(), true, true, true);
    }

    public AllowanceQuery GetProviderInfo(AllowanceRequest request, out string url,
        out JsonTypeInfo<JsonContainer<AllowanceQuery>> jsonTypeInfo, out JsonTypeInfo<ApiResponse3<ApiResult4<string>>> jsonTypeInfo1,
        ref EnumFlags<ApiFlags> options)
    {
        // The url is the same fixed value for every allowance request.
        url = "042917e0-3897-4fc4-a766-8f9d21419c93";
        jsonTypeInfo = JsonContexts.GetDefault().JsonContainerAllowanceQuery;
        jsonTypeInfo1 = JsonTypeRegistry.GetDefault().ApiResponse3ApiResult4String;
        // Each of the three addresses is sent as its Value string, in the order contract, owner,
        // spender.
        return new AllowanceQuery(request.GetContractAddress().Value, request.GetOwner().Value, request.GetSpender().Value);
    }

    public ApiStatus? GetStatus(AllowanceRequest request, ref string message)
    {
        // Unsupported requests give null, which TryInvoke treats as a refusal; supported ones take
        // the status from the network's settings.
        if (!ApiRequestChecks.IsSupported(request))
            return null;

        return request.Network.GetSettings().Status;
    }

    /// <summary>
    /// Request body for the allowance query. [JsonConstructor] lets System.Text.Json build it back
    /// through the constructor, since its properties have no setters.
    /// </summary>
    public sealed class AllowanceQuery
    {
        [JsonConstructor]
        public AllowanceQuery(string contractAddress, string owner, string spender)
        {
            ContractAddress = contractAddress;
            Owner = owner;
            Spender = spender;
        }

        public string ContractAddress { get; }

        public string Owner { get; }

        public string Spender { get; }
    }
}
