/*
 * Turns a transaction's bytes into a decimal deposit amount by calling the wallet API. The outer
 * TryInvoke first asks GetStatus whether the network is served, and only the main or test network
 * goes on. CreateRequest then supplies the tag, the JSON type infos and a body holding the bytes
 * as hex. ApiCall.InvokeAsync sends that body and hands the response to the second TryInvoke,
 * which looks up the coin and scales the returned figure by its decimals.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class AmountApiHandler : IApiHandlerComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, ByteApiRequest, ValueTask<decimal>>,
    ISupportApiHandlerComponent<ApiOwner, ByteApiRequest>
{
    /// <summary>
    /// Asks the wallet API for the amount the signed transaction deposits; a network this handler
    /// does not take gets no amount.
    /// </summary>
    public ValueTask<decimal> TryInvoke(ByteApiRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string? tag = null;
        // GetStatus returns null for any network other than main or test, and the call then ends
        // with a default ValueTask whose result is 0m, without any API call.
        if (GetStatus(request, ref tag) == null)
            return default;
        var flags = default(EnumFlags<ApiFlags>);
        // CreateRequest overwrites tag through its out parameter and fills the type infos that
        // InvokeAsync needs, so it must run before the call.
        var body = CreateRequest(request, out tag, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, tag!, body, requestTypeInfo!, responseTypeInfo!, flags,
            response => TryInvoke(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    #region Nested types

    public sealed class TransactionIdRequest
    {
        [JsonConstructor]
        public TransactionIdRequest(string transaction)
        {
            Transaction = transaction;
        }

        public string Transaction { get; }
    }

    public sealed class DepositIdRequest
    {
        [JsonConstructor]
        public DepositIdRequest(string deposit)
        {
            Deposit = deposit;
        }

        public string Deposit { get; }
    }

    #endregion

    #region Implementation

    public TransactionIdRequest CreateRequest(ByteApiRequest request, out string? tag, out JsonTypeInfo<JsonContainer<TransactionIdRequest>>? requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<DepositIdRequest>>>? responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        tag = "7e0a4c46-3dce-4eef-b419-7cfd7468032c";
        requestTypeInfo = JsonContexts.GetDefault().TransactionIdRequest;
        responseTypeInfo = JsonTypeRegistry.GetDefault().DepositIdResponse;
        // The request bytes are sent as hex text in the Transaction field.
        return new TransactionIdRequest(ValueConverter.ToHex(request.GetBytes(), true));
    }

    public ApiStatus? GetStatus(ByteApiRequest request, ref string? cacheKey)
    {
        if (!ApiRequestChecks.IsMainNetwork(request.Network) && !ApiRequestChecks.IsTestNetwork(request.Network))
            return null;
        return ApiStatus.Deposits;
    }

    public async ValueTask<decimal> TryInvoke(ApiOwner owner, ByteApiRequest request, ApiResponse3<ApiResult4<DepositIdRequest>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The coin is resolved from the request's network because its decimal count is needed to
        // scale the deposit.
        var coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, request.Network.GetCoinId(), metadata, cancellationToken).ConfigureAwait(false);
        // Deposit comes back as a string; FromBaseUnits scales it with the coin's decimals, and
        // the result is cast to decimal.
        return (decimal)ValueConverter.FromBaseUnits(response.GetResult(null).Value.Deposit, coin.GetDecimals(), true, true, true);
    }

    #endregion
}
