using Singulink.Numerics;

/// <summary>
/// An exchange transaction that is a plain transfer to the exchange's address on a bitcoin-like
/// network (its outputs are chosen when it is signed).
/// </summary>
internal sealed class WrappedTokenTransferResult : TokenTransferResult
{
    public WrappedTokenTransferResult(Address? address, BigDecimal amount, bool isMaxAmount) : base(address, amount, isMaxAmount)
    {
    }
}
