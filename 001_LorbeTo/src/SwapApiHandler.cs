/*
 * Submits a swap by sending a fixed query id and a summary body built from the request, and
 * answers with the string result the response holds. TryInvoke calls GetSwapSerializerInfo to fill
 * the query id and JSON type info. It then hands them to ApiCall.InvokeAsync, with
 * ExecuteSwapQuery reading the result. The summary carries the provider id, both networks, the
 * source and destination addresses and coin codes, and each transaction with its id. It also
 * carries both amounts, converted to BigInteger using each coin's decimals.
 */
using System.Numerics;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class SwapApiHandler : IApiHandlerComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, TransactionRequest3, ValueTask<string>>,
    ISupportApiHandlerComponent<ApiOwner, TransactionRequest3>
{
    /// <summary>
    /// Sends the swap to the wallet API and answers the backend's result.
    /// </summary>
    public ValueTask<string> TryInvoke(TransactionRequest3 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var queryId = string.Empty;
        // GetStatus ignores the key and returns Default2, and its result is discarded. queryId
        // stays empty here and is then overwritten by GetSwapSerializerInfo.
        GetStatus(request, ref queryId);
        var flags = default(EnumFlags<ApiFlags>);
        var body = GetSwapSerializerInfo(request, out queryId, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, queryId, body, requestTypeInfo, responseTypeInfo, flags,
            response => ExecuteSwapQuery(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus GetStatus(TransactionRequest3 request, ref string key) => ApiStatus.Default2;

    public ValueTask<string> ExecuteSwapQuery(ApiOwner owner, TransactionRequest3 request, ApiResponse3<ApiResult4<string>> response, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        new(response.GetResult(null).Value);

    public SwapSummary GetSwapSerializerInfo(TransactionRequest3 request, out string queryId, out JsonTypeInfo<JsonContainer<SwapSummary>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<string>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        queryId = "5067bfea-2cf3-48da-8b96-71b783b2fa9d";
        requestTypeInfo = JsonContexts.GetDefault().SwapSummaryContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().StringResponse;
        var index = 0;
        // The array is sized from Transactions.Count and filled by a running index, so entries
        // keep the enumeration order. For example, two transactions fill slots 0 and 1.
        var transactions = new SwapTransaction[request.Transactions.Count];
        foreach (var (transactionId, transaction) in request.Transactions)
            transactions[index++] = new SwapTransaction(transactionId, transaction);

        // Only the destination address goes through EnsureNotNull before its Value is read. The
        // estimated return amount is converted with the destination coin's decimals, and the sent
        // amount with the source coin's decimals.
        return new SwapSummary(request.GetProvider().Id,
            request.GetCoinFrom().Network.Id,
            request.GetCoinTo().Network.Id,
            transactions,
            request.GetAddressFrom().Value,
            ApiRequestChecks.EnsureNotNull(request.GetAddressTo()).Value,
            request.GetCoinFrom().Id.Code,
            request.GetCoinTo().Id.Code,
            ValueConverter.ToBigInteger(request.GetAmountTo(), request.GetCoinTo().GetDecimals()),
            ValueConverter.ToBigInteger(request.GetAmountFrom(), request.GetCoinFrom().GetDecimals()));
    }

    /// <summary>
    /// One transaction paired with the exchange's id for it, taken from a key/value entry of the
    /// request's Transactions.
    /// </summary>
    public sealed class SwapTransaction
    {
        [JsonConstructor]
        public SwapTransaction(string exchangeTransactionId, ReadOnlyMemory<byte> transaction)
        {
            ExchangeTransactionId = exchangeTransactionId;
            Transaction = transaction;
        }

        public string ExchangeTransactionId { get; }

        public ReadOnlyMemory<byte> Transaction { get; }
    }

    /// <summary>
    /// The read-only body sent for a swap. JsonConstructor lets the serializer bind constructor
    /// parameters to the matching properties by name.
    /// </summary>
    public sealed class SwapSummary
    {
        [JsonConstructor]
        public SwapSummary(string exchangeId, string fromChain, string toChain, SwapTransaction[] transactions, string fromAddress, string toAddress, string fromCurrency,
            string toCurrency, BigInteger estimatedReturnAmount, BigInteger sentAmount)
        {
            ExchangeId = exchangeId;
            FromChain = fromChain;
            ToChain = toChain;
            Transactions = transactions;
            FromAddress = fromAddress;
            ToAddress = toAddress;
            FromCurrency = fromCurrency;
            ToCurrency = toCurrency;
            EstimatedReturnAmount = estimatedReturnAmount;
            SentAmount = sentAmount;
        }

        public string ExchangeId { get; }

        public string FromChain { get; }

        public string ToChain { get; }

        public SwapTransaction[] Transactions { get; }

        public string FromAddress { get; }

        public string ToAddress { get; }

        public string FromCurrency { get; }

        public string ToCurrency { get; }

        public BigInteger EstimatedReturnAmount { get; }

        public BigInteger SentAmount { get; }
    }
}
