using Singulink.Numerics;
using VelvoTix.Collections;
using VelvoTix.Enums;

/// <summary>
/// One coin exchanged for another: what was spent, what was received, at which rate, and the
/// action the swap may wait for.
/// </summary>
internal class SwapActivity : SectionActivity
{
    public SwapActivity(string hash, Coin feeCoin, BigDecimal fee, string url, int blockNumber, int confirmations, TransactionStatus status, EnumFlags<TransferFlag> flags,
        ItemOrArray<string> errors, DateTime createdAt, Coin fromCoin, Coin toCoin, BigDecimal spentAmount, BigDecimal receivedAmount, decimal rate, bool isRateInverted,
        CoinAmount feeRefund, string? shortAddress, (string Text, string Link)? action)
        : base(hash, feeCoin, fee, url, blockNumber, confirmations, status, flags, errors, createdAt, feeRefund, shortAddress)
    {
        FromCoin = fromCoin;
        ToCoin = toCoin;
        SpentAmount = spentAmount;
        ReceivedAmount = receivedAmount;
        Rate = rate;
        IsRateInverted = isRateInverted;
        Action = action;
    }

    public Coin FromCoin { get; }

    public Coin ToCoin { get; }

    public BigDecimal SpentAmount { get; }

    public BigDecimal ReceivedAmount { get; }

    public decimal Rate { get; }

    /// <summary>Whether the rate is given as from-coins per to-coin rather than the other way.</summary>
    public bool IsRateInverted { get; }

    public (string Text, string Link)? Action { get; }
}
