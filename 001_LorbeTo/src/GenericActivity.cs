using LorbeTo.Localization;
using Singulink.Numerics;
using VelvoTix.Collections;
using VelvoTix.Enums;

/// <summary>
/// A transaction the wallet tells nothing more of than its fee (a generic transaction), and the
/// action it may wait for.
/// </summary>
internal sealed class GenericActivity : SectionActivity
{
    public GenericActivity(string hash, Coin feeCoin, BigDecimal fee, string url, int blockNumber, int confirmations, TransactionStatus status,
        EnumFlags<TransferFlag> flags, ItemOrArray<string> errors, DateTime createdAt, CoinAmount feeRefund, string? shortAddress, (LocalizedString Text, string Link)? action)
        : base(hash, feeCoin, fee, url, blockNumber, confirmations, status, flags, errors, createdAt, feeRefund, shortAddress)
    {
        Action = action;
    }

    public (LocalizedString Text, string Link)? Action { get; }
}
