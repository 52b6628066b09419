using Singulink.Numerics;
using VelvoTix.Collections;
using VelvoTix.Enums;

/// <summary>
/// A token migrated to its new coin: spent as the old one, received as the new one, at the
/// migration's rate.
/// </summary>
internal sealed class MigrationActivity : SwapActivity
{
    public MigrationActivity(string hash, Coin feeCoin, BigDecimal fee, string url, int blockNumber, int confirmations, TransactionStatus status,
        EnumFlags<TransferFlag> flags, ItemOrArray<string> errors, DateTime createdAt, Coin fromCoin, Coin toCoin, BigDecimal spentAmount, BigDecimal receivedAmount,
        decimal rate, bool isRateInverted, CoinAmount feeRefund, string? shortAddress)
        : base(hash, feeCoin, fee, url, blockNumber, confirmations, status, flags, errors, createdAt, fromCoin, toCoin, spentAmount, receivedAmount, rate, isRateInverted,
            feeRefund, shortAddress, null)
    {
    }
}
