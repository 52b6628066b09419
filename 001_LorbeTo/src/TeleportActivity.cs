using Singulink.Numerics;
using VelvoTix.Collections;
using VelvoTix.Enums;

/// <summary>
/// An amount of a coin moved between two networks (a teleport transfer).
/// </summary>
internal sealed class TeleportActivity : FungibleTransferActivity
{
    public TeleportActivity(Address? sender, Address? recipient, Coin coin, string hash, Coin feeCoin, BigDecimal fee, string url, int blockNumber, int confirmations,
        TransactionStatus status, EnumFlags<TransferFlag> flags, ItemOrArray<string> errors, DateTime createdAt, BigDecimal amount, bool isIncoming, IconSource icon,
        CoinAmount feeRefund, string? shortAddress)
        : base(sender, recipient, coin, hash, feeCoin, fee, url, blockNumber, confirmations, status, flags, errors, createdAt, amount, isIncoming, icon, feeRefund,
            shortAddress)
    {
    }
}
