using VelvoTix.Enums;

/// <summary>
/// What marks an activity of a wallet transaction (TransactionApiHandler2): sent from several
/// addresses, a non-fungible transfer, or a melt (an asset burnt).
/// </summary>
internal sealed class TransferFlag : FlagsEnumBase<TransferFlag, long>
{
    public static readonly TransferFlag MultipleSenders = new(1 << 0);

    public static readonly TransferFlag NonFungible = new(1 << 1);

    public static readonly TransferFlag Melt = new(1 << 2);

    private TransferFlag(long value) : base(value, value)
    {
    }
}
