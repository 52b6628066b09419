using Singulink.Numerics;
using VelvoTix.Collections;
using VelvoTix.Enums;

/// <summary>
/// An amount of a coin sent or received: who sent it, who got it, and whether it came in.
/// </summary>
internal class FungibleTransferActivity : SectionActivity
{
    public FungibleTransferActivity(Address? sender, Address? recipient, Coin coin, string hash, Coin feeCoin, BigDecimal fee, string url, int blockNumber,
        int confirmations, TransactionStatus status, EnumFlags<TransferFlag> flags, ItemOrArray<string> errors, DateTime createdAt, BigDecimal amount, bool isIncoming,
        IconSource icon, CoinAmount feeRefund, string? shortAddress)
        : base(hash, feeCoin, fee, url, blockNumber, confirmations, status, flags, errors, createdAt, feeRefund, shortAddress)
    {
        Sender = sender;
        Recipient = recipient;
        Coin = coin;
        Amount = amount;
        IsIncoming = isIncoming;
        Icon = icon;
    }

    public Address? Sender { get; }

    public Address? Recipient { get; }

    public Coin Coin { get; }

    public BigDecimal Amount { get; }

    public bool IsIncoming { get; }

    /// <summary>The coin's icon.</summary>
    public IconSource Icon { get; }
}
