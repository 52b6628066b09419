/*
 * Builds a quote request from an exchange request and turns the returned transaction requests into
 * transfer results. BuildQuoteRequestInfo supplies the path, the JSON type info for request and
 * response, and the QuoteRequestInfo payload. GetItemsAsync reads the deserialized
 * TransactionRequest2 array, resolves each destination on the sender's network and picks a result
 * type from the sender's address kind. No match gives null, one match is returned alone and
 * several are wrapped in a composite.
 */
using System;
using System.Numerics;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class TransactionApiComponent : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, ISupportRequestComponent<ApiOwner>
{
    /// <summary>
    /// Gives the same status for every request and leaves message unchanged.
    /// </summary>
    public ApiStatus GetStatus(CreateExchangeTransactionRequest request, ref string message) => ApiStatus.Default2;

    public async ValueTask<ChainLookupResult?> GetItemsAsync(ApiOwner owner, CreateExchangeTransactionRequest apiContext, ApiResponse3<ApiResult4<TransactionRequest2[]>> requests,
        IReadOnlyMetadataContext? metadataContext, CancellationToken cancellationToken)
    {
        // Pooled list, disposed in the finally block so it is released on every exit, including
        // the early returns and exceptions.
        var results = new PooledItemOrList<ChainLookupResult>();
        try
        {
            // Entries without a SendToAddress are skipped and add nothing to the results.
            foreach (var currentItem in requests.GetValue(null).Data)
            {
                if (currentItem.SendToAddress == null)
                    continue;

                // Resolution runs before the branch checks, so it also happens for entries that no
                // branch keeps.
                var address = await ApiRequestChecks.ResolveAddressAsync(IDordelixService<ApiContext>.Instance, apiContext.GetAddressFrom().Network,
                    currentItem.SendToAddress, metadataContext, cancellationToken).ConfigureAwait(false);

                // The sender's network sorts the transactions: EVM (IsEvmAddress), substrate
                // (IsSecure) or bitcoin-like (HasFeatures).
                if (ApiRequestChecks.IsEvmAddress(apiContext.GetAddressFrom()))
                {
                    // EVM senders accept entries with or without Data; a null Data becomes an
                    // empty hex string, and the gas limit is passed through.
                    var coinResult = new CoinTransferResult(address, ValueConverter.ParseAmount(currentItem.Amount, true, true, true),
                        ValueConverter.FromHex(currentItem.Data ?? "", false), currentItem.GasLimit);
                    coinResult.SetExchangeTransactionId(currentItem.ExchangeTransactionId);
                    results.Add(coinResult);
                }
                else if (ApiRequestChecks.IsSecure(apiContext.GetAddressFrom()) && string.IsNullOrEmpty(currentItem.Data))
                {
                    // Taken only when Data is null or empty, so a non-EVM entry carrying data is
                    // dropped. The amount is parsed using the source coin's decimals.
                    var tokenResult = new TokenTransferResult(address,
                        ValueConverter.ParseTokenAmount(currentItem.Amount, apiContext.GetCoinFrom().GetDecimals(), true, true, true), false);
                    tokenResult.SetExchangeTransactionId(currentItem.ExchangeTransactionId);
                    results.Add(tokenResult);
                }
                else if (ApiRequestChecks.HasFeatures(apiContext.GetAddressFrom()) && string.IsNullOrEmpty(currentItem.Data))
                {
                    // Same rules as the branch above, producing a wrapped token result instead.
                    var wrappedTokenResult = new WrappedTokenTransferResult(address,
                        ValueConverter.ParseTokenAmount(currentItem.Amount, apiContext.GetCoinFrom().GetDecimals(), true, true, true), false);
                    wrappedTokenResult.SetExchangeTransactionId(currentItem.ExchangeTransactionId);
                    results.Add(wrappedTokenResult);
                }
            }

            // Every entry was skipped or unmatched, so the caller receives null.
            if (results.Count == 0)
                return null;

            // A single result is returned as is, without a composite wrapper.
            if (results.Count == 1)
                return results[0];

            // Several results are expected only from EVM senders; for other networks
            // ReportInvalidState is called before the composite is built.
            if (!ApiRequestChecks.IsEvmAddress(apiContext.GetAddressFrom()))
                ErrorReporter.ReportInvalidState();

            // Built inside the try, so the list is converted to ResponseItem items before the
            // finally disposes it.
            return new CompositeTransferResult(results.AsPooledReadOnlyList().UnsafeCast<ResponseItem>().ToItemOrArray());
        }
        finally
        {
            results.Dispose();
        }
    }

    /// <summary>
    /// The responseType given here is the same type GetItemsAsync receives as requests; flags is
    /// left unchanged.
    /// </summary>
    public QuoteRequestInfo BuildQuoteRequestInfo(CreateExchangeTransactionRequest request, out string path, out JsonTypeInfo<JsonContainer<QuoteRequestInfo>> requestType,
        out JsonTypeInfo<ApiResponse3<ApiResult4<TransactionRequest2[]>>> responseType, ref EnumFlags<ApiFlags> flags)
    {
        path = "3def99bb-c324-4729-99e8-2bb2d6680d3f";
        requestType = JsonContexts.GetDefault().JsonContainerQuoteRequestInfo;
        responseType = JsonTypeRegistry.GetDefault().TransactionRequestsResponse;
        // Only the destination address is normalized; the source address is sent as given.
        var addressTo = ApiRequestChecks.NormalizeAddress(request.GetAddressTo()).Value;
        // SourceSymbol and TargetSymbol receive the sender and normalized destination addresses.
        // The amount is converted with the source coin's decimals, and a missing nonce becomes 0
        // through GetValueOrDefault.
        return new QuoteRequestInfo(request.GetCoinFrom().Id.Value, request.GetCoinTo().Id.Value, request.GetAddressFrom().Value, addressTo,
            request.GetCoinFrom().Network.Id, request.GetCoinTo().Network.Id,
            ValueConverter.ToBigInteger(request.GetAmount(), request.GetCoinFrom().GetDecimals()), request.GetProvider().Id,
            new SlippageOptions(request.GetSlippage(), request.GetNonce().GetValueOrDefault()));
    }

    /// <summary>
    /// One entry of the response data, bound by JsonConstructor through its constructor parameters.
    /// Amount stays a string and is parsed per network in GetItemsAsync.
    /// </summary>
    public sealed class TransactionRequest2
    {
        [JsonConstructor]
        public TransactionRequest2(string exchangeTransactionId, string? data, string amount, string? sendToAddress, decimal gasPrice, int gasLimit, int nonce, decimal? maxPriorityFee)
        {
            ExchangeTransactionId = exchangeTransactionId;
            Data = data;
            Amount = amount;
            GasPrice = gasPrice;
            GasLimit = gasLimit;
            Nonce = nonce;
            SendToAddress = sendToAddress;
            MaxPriorityFee = maxPriorityFee;
        }

        public string ExchangeTransactionId { get; }

        public string? Data { get; }

        public string Amount { get; }

        public string? SendToAddress { get; }

        public decimal GasPrice { get; }

        public int GasLimit { get; }

        public int Nonce { get; }

        public decimal? MaxPriorityFee { get; }
    }

    /// <summary>
    /// Carried as QuoteRequestInfo.Options; Slippage may be null, while Nonce is always set.
    /// </summary>
    public sealed class SlippageOptions
    {
        [JsonConstructor]
        public SlippageOptions(decimal? slippage, int nonce)
        {
            Slippage = slippage;
            Nonce = nonce;
        }

        public decimal? Slippage { get; }

        public int Nonce { get; }
    }

    /// <summary>
    /// Created in code by BuildQuoteRequestInfo and serialized inside a JsonContainer through the
    /// type info set there.
    /// </summary>
    public sealed class QuoteRequestInfo
    {
        public QuoteRequestInfo(string sourceTokenId, string targetTokenId, string sourceSymbol, string targetSymbol, string sourceNetworkId, string targetNetworkId, BigInteger amount,
            string assetId, SlippageOptions options)
        {
            SourceTokenId = sourceTokenId;
            TargetTokenId = targetTokenId;
            SourceSymbol = sourceSymbol;
            TargetSymbol = targetSymbol;
            Amount = amount;
            AssetId = assetId;
            Options = options;
            SourceNetworkId = sourceNetworkId;
            TargetNetworkId = targetNetworkId;
        }

        public string SourceTokenId { get; }

        public string TargetTokenId { get; }

        public string SourceSymbol { get; }

        public string TargetSymbol { get; }

        public string SourceNetworkId { get; }

        public string TargetNetworkId { get; }

        /// <summary>
        /// Integer amount produced by ValueConverter.ToBigInteger from the request amount and the
        /// source coin's decimals.
        /// </summary>
        public BigInteger Amount { get; }

        public string AssetId { get; }

        public SlippageOptions Options { get; }
    }
}
