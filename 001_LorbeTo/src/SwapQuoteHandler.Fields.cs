using System.Numerics;
using System.Text.Json.Serialization;
using Singulink.Numerics;

// The fields of SwapQuoteHandler's API bodies and answers, under the names the API uses; the
// constructors in SwapQuoteHandler.cs set them.
internal sealed partial class SwapQuoteHandler
{
    public sealed partial class SwapQuoteData
    {
        public readonly string receiveAmount;
        public readonly string minimumReturnAmount;
        public readonly string maximumReturnAmount;
        public readonly BigDecimal? expectedRate;
        public readonly SlippageInfo slippage;
        public readonly int refreshInterval;
        public readonly bool isApproved;
        public readonly QuoteMessage[]? messages;
    }

    public sealed partial class SlippageInfo
    {
        public readonly decimal minimum;
        public readonly decimal maximum;
        public readonly bool inclusive;
        public readonly decimal defaultValue;
        public readonly decimal[]? defaultValues;

        // The API names the limits min and max.
        [JsonPropertyName("min")]
        public decimal min => minimum;

        [JsonPropertyName("max")]
        public decimal max => maximum;
    }

    public sealed partial class SwapRouteKey
    {
        public readonly string fromCurrency;
        public readonly string toCurrency;
        public readonly BigInteger amount;
        public readonly string exchange;
        public readonly string fromAddress;
        public readonly string toAddress;
        public readonly string fromChain;
        public readonly string toChain;
    }

    public sealed partial class QuoteMessage
    {
        public readonly string type;
        public readonly string tooltip;
        public readonly string caption;
        public readonly string link;
        public readonly decimal? priceImpact;
    }
}
