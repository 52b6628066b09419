/*
 * Answers ExchangeRateRequest with a swap quote, a RateInfo, from the wallet API. TryInvoke first
 * runs ValidateRequest, which refuses amounts at or below a threshold. It then builds a
 * SwapRouteKey body with GetRequestKey and hands it to ApiCall.InvokeAsync, together with a fixed
 * request id and the JSON type info for the body and the reply. CreateQuoteAsync maps the returned
 * SwapQuoteData into a RateInfo. The nested classes are the JSON shapes for the request body, the
 * quote, its slippage bounds and its messages.
 */
using System.Numerics;
using System.Threading;
using System.Threading.Tasks;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed partial class SwapQuoteHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent, ISupportRequestComponent<ApiOwner>, IComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, ExchangeRateRequest, ValueTask<RateInfo>>, ISupportApiHandlerComponent<ApiOwner, ExchangeRateRequest>
{
    /// <summary>
    /// Asks the wallet API for a quote of the swap the request describes; a request the validation
    /// refuses gets no quote.
    /// </summary>
    public ValueTask<RateInfo> TryInvoke(ExchangeRateRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string? callData = null;
        // Any non-null status ends the call with a default RateInfo, and the API is never
        // contacted.
        if (ValidateRequest(request, ref callData!) != null)
            return default;
        var flags = default(EnumFlags<ApiFlags>);
        var body = GetRequestKey(request, out var requestId, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, requestId, body, requestTypeInfo, responseTypeInfo, flags,
            response => CreateQuoteAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus? ValidateRequest(ExchangeRateRequest exchangeRequest, ref string callData)
    {
        // The amount is converted with the source coin's decimals and compared with <=. An amount
        // equal to SwapQuoteThreshold is therefore refused, and only amounts strictly above it get
        // a quote.
        if (ValueConverter.ToBigInteger(exchangeRequest.GetAmount(), exchangeRequest.GetCoinFrom().GetDecimals()) <= AmountLimits.SwapQuoteThreshold)
        {
            return ApiStatus.Default2;
        }

        return null;
    }

    public ValueTask<RateInfo> CreateQuoteAsync(ApiOwner request, ExchangeRateRequest source, ApiResponse3<ApiResult4<SwapQuoteData>> responses, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        SlippageInfo feeSlippage;
        // Only the Data of the response's result is used.
        SwapQuoteData quote = responses.GetResult(null).Data;
        feeSlippage = quote.slippage;
        bool hasSomeFeeError;
        var messages = default(ItemOrList<(string Caption, PresentationKind Type, string Tooltip, string Link, decimal? PriceImpact)>);
        hasSomeFeeError = false;
        // When there are no messages, the list stays empty and hasSomeFeeError stays false.
        if (quote.messages != null)
        {
            messages = default;
            foreach (QuoteMessage message in quote.messages)
            {
                // A type name that matches no PresentationKind falls back to abhx rather than
                // failing.
                PresentationKind type = PresentationKind.TryGetByName(message.type, PresentationKind.abhx, true)!;
                messages.Add((message.caption, type!, message.tooltip, message.link, message.priceImpact));
                // A single abhz message with no price impact is enough to set the flag for the
                // whole quote.
                if (type == PresentationKind.abhz && !message.priceImpact.HasValue)
                {
                    hasSomeFeeError = true;
                }
            }
        }

        // receiveAmount is parsed to base units and scaled by the target coin's decimals. When
        // there is no slippage block, the flag is false, the bounds and default are zero,
        // inclusive is false and defaultValues is null. The result is returned as an
        // already-completed ValueTask.
        return new ValueTask<RateInfo>(new RateInfo(source.GetCoinTo(), ValueConverter.FromWei(ValueConverter.ParseBaseUnits(quote.receiveAmount, true, true, true), source.GetCoinTo().GetDecimals()), quote.expectedRate, quote.isApproved, quote.refreshInterval, feeSlippage != null, (feeSlippage != null) ? feeSlippage.minimum : decimal.Zero, (feeSlippage != null) ? feeSlippage.maximum : decimal.Zero, (feeSlippage != null) ? feeSlippage.defaultValue : decimal.Zero, (feeSlippage != null) ? feeSlippage.inclusive : false, feeSlippage?.defaultValues, hasSomeFeeError, messages));
    }

    public SwapRouteKey GetRequestKey(ExchangeRateRequest exchangeRequest, out string requestId, out JsonTypeInfo<JsonContainer<SwapRouteKey>> requestTypeInfo, out JsonTypeInfo<ApiResponse3<ApiResult4<SwapQuoteData>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        // This fixed id, together with the two JSON type infos, tells ApiCall which operation to
        // call and how to serialize it.
        requestId = "61693124-c4af-42bb-a7cb-fc5b33e5d47e";
        requestTypeInfo = JsonContexts.GetDefault().SwapRouteKeyContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().SwapQuoteDataResponse;
        Coin coinFrom = exchangeRequest.GetCoinFrom();
        // The amount uses the same conversion as ValidateRequest, so the amount that was checked
        // is the amount that is sent.
        return new SwapRouteKey(coinFrom.Id.Value, exchangeRequest.GetCoinTo().Id.Value, ValueConverter.ToBigInteger(exchangeRequest.GetAmount(), coinFrom.GetDecimals()), exchangeRequest.GetProvider().Id, exchangeRequest.GetAddressFrom().Value, exchangeRequest.GetAddressTo().Value, coinFrom.Network.Id, exchangeRequest.GetCoinTo().Network.Id);
    }

    public sealed partial class SwapQuoteData
    {
        /// <summary>
        /// JSON constructor for the quote reply. The amounts arrive as strings, and messages may be
        /// null.
        /// </summary>
        [JsonConstructor]
        public SwapQuoteData(string receiveAmount, string minimumReturnAmount, string maximumReturnAmount, BigDecimal? expectedRate, SlippageInfo slippage, int refreshInterval, bool isApproved, QuoteMessage[]? messages)
        {
            this.receiveAmount = receiveAmount;
            this.minimumReturnAmount = minimumReturnAmount;
            this.maximumReturnAmount = maximumReturnAmount;
            this.expectedRate = expectedRate;
            this.slippage = slippage;
            this.refreshInterval = refreshInterval;
            this.isApproved = isApproved;
            this.messages = messages;
        }

        /// <summary>
        /// Returns true when any message's type equals "error" exactly, and false when messages is
        /// null or empty.
        /// </summary>
        public bool HasError()
        {
            if (messages == null)
            {
                return false;
            }

            for (int i = 0; i < messages.Length; i++)
            {
                if (messages[i].type == "error")
                {
                    return true;
                }
            }

            return false;
        }
    }

    public sealed partial class SlippageInfo
    {
        /// <summary>
        /// Slippage bounds from the reply. min and max are stored as minimum and maximum, which
        /// CreateQuoteAsync reads.
        /// </summary>
        [JsonConstructor]
        public SlippageInfo(decimal min, decimal max, bool inclusive, decimal defaultValue, decimal[]? defaultValues)
        {
            minimum = min;
            maximum = max;
            this.inclusive = inclusive;
            this.defaultValue = defaultValue;
            this.defaultValues = defaultValues;
        }
    }

    public sealed partial class SwapRouteKey
    {
        /// <summary>
        /// Request body built by GetRequestKey. amount is in base units of the source coin, and the
        /// two chains are the networks of the source and target coins.
        /// </summary>
        [JsonConstructor]
        public SwapRouteKey(string fromCurrency, string toCurrency, BigInteger amount, string exchange, string fromAddress, string toAddress, string fromChain, string toChain)
        {
            this.fromCurrency = fromCurrency;
            this.toCurrency = toCurrency;
            this.amount = amount;
            this.exchange = exchange;
            this.fromAddress = fromAddress;
            this.toAddress = toAddress;
            this.fromChain = fromChain;
            this.toChain = toChain;
        }
    }

    public sealed partial class QuoteMessage
    {
        /// <summary>
        /// A single quote message. type is matched against PresentationKind names in
        /// CreateQuoteAsync and compared with "error" in HasError.
        /// </summary>
        [JsonConstructor]
        public QuoteMessage(string type, string tooltip, string caption, string link, decimal? priceImpact)
        {
            this.type = type;
            this.tooltip = tooltip;
            this.caption = caption;
            this.link = link;
            this.priceImpact = priceImpact;
        }
    }
}
