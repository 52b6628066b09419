using Singulink.Numerics;
using VelvoTix.Collections;
using VelvoTix.Enums;

/// <summary>
/// A staking transaction of an address (a stake, an unstake…, AssetType): the coin amount it moved,
/// what it gave back when it did, and the asset it concerns.
/// </summary>
internal sealed class AssetTransferActivity : FungibleTransferActivity
{
    public AssetTransferActivity(Address? sender, Address? recipient, Coin coin, string hash, Coin feeCoin, BigDecimal fee, string url, int blockNumber, int confirmations,
        TransactionStatus status, EnumFlags<TransferFlag> flags, ItemOrArray<string> errors, DateTime createdAt, BigDecimal amount, bool isIncoming, IconSource icon,
        AssetType assetType, CoinAmount feeRefund, string? shortAddress, BigDecimal? receivedAmount, long? collectionId, string? tokenId)
        : base(sender, recipient, coin, hash, feeCoin, fee, url, blockNumber, confirmations, status, flags, errors, createdAt, amount, isIncoming, icon, feeRefund,
            shortAddress)
    {
        AssetType = assetType;
        ReceivedAmount = receivedAmount;
        CollectionId = collectionId;
        TokenId = tokenId;
    }

    public AssetType AssetType { get; }

    /// <summary>What the transaction gave back; null when the answer tells none.</summary>
    public BigDecimal? ReceivedAmount { get; }

    public long? CollectionId { get; }

    public string? TokenId { get; }
}
