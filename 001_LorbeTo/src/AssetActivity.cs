using Singulink.Numerics;
using VelvoTix.Collections;
using VelvoTix.Enums;

/// <summary>
/// What a transaction did with assets (a mint, a sale, a listing, a bid, an asset sent or
/// received…): the assets and their quantities, the two sides, and the total in the coin it was
/// priced in.
/// </summary>
internal sealed class AssetActivity : SectionActivity
{
    public AssetActivity(TransactionKind kind, ItemOrArray<AssetAmount> assets, Address? sender, Address? recipient, Coin? coin, BigDecimal? total, string hash,
        Coin feeCoin, BigDecimal fee, string url, int blockNumber, int confirmations, TransactionStatus status, EnumFlags<TransferFlag> flags, ItemOrArray<string> errors,
        DateTime createdAt, CoinAmount feeRefund, string? shortAddress)
        : base(hash, feeCoin, fee, url, blockNumber, confirmations, status, flags, errors, createdAt, feeRefund, shortAddress)
    {
        Kind = kind;
        Assets = assets;
        Sender = sender;
        Recipient = recipient;
        Coin = coin;
        Total = total;
    }

    public TransactionKind Kind { get; }

    public ItemOrArray<AssetAmount> Assets { get; }

    public Address? Sender { get; }

    public Address? Recipient { get; }

    public Coin? Coin { get; }

    public BigDecimal? Total { get; }
}
