using Singulink.Numerics;
using VelvoTix.Collections;
using VelvoTix.Enums;

/// <summary>
/// One activity of a wallet transaction, as the transaction lists load them (the activities of
/// TransactionApiHandler2) and a bottom sheet shows one (BottomSheetRequest3): what every kind
/// shares, the transaction's hash, fee, explorer link, block, state and time.
/// </summary>
internal abstract class SectionActivity
{
    protected SectionActivity(string hash, Coin feeCoin, BigDecimal fee, string url, int blockNumber, int confirmations, TransactionStatus status,
        EnumFlags<TransferFlag> flags, ItemOrArray<string> errors, DateTime createdAt, CoinAmount feeRefund, string? shortAddress)
    {
        Hash = hash;
        FeeCoin = feeCoin;
        Fee = fee;
        Url = url;
        BlockNumber = blockNumber;
        Confirmations = confirmations;
        Status = status;
        Flags = flags;
        Errors = errors;
        CreatedAt = createdAt;
        FeeRefund = feeRefund;
        ShortAddress = shortAddress;
    }

    /// <summary>
    /// The hash of the activity's transaction.
    /// </summary>
    public string? Hash { get; init; }

    /// <summary>
    /// What the activity belongs to, which the rows' open command is given
    /// ("CommandParameter=Target.Parent").
    /// </summary>
    public object? Parent { get; init; }

    /// <summary>The coin the fee is paid in, and the fee.</summary>
    public Coin FeeCoin { get; }

    public BigDecimal Fee { get; }

    /// <summary>The transaction's page on the network's explorer.</summary>
    public string Url { get; }

    public int BlockNumber { get; }

    public int Confirmations { get; }

    public TransactionStatus Status { get; }

    public EnumFlags<TransferFlag> Flags { get; }

    public ItemOrArray<string> Errors { get; }

    public DateTime CreatedAt { get; }

    /// <summary>What the transaction's fuel tank paid back of the fee; default when none.</summary>
    public CoinAmount FeeRefund { get; }

    /// <summary>The wallet's own side of the activity, shortened; null when the answer names none.</summary>
    public string? ShortAddress { get; }
}
