using Singulink.Numerics;

/// <summary>
/// An exchange transaction that is a plain transfer of the coin swapped, in its own unit, to the
/// exchange's address (on a substrate network).
/// </summary>
internal class TokenTransferResult : ChainLookupResult
{
    public TokenTransferResult(Address? address, BigDecimal amount, bool isMaxAmount)
    {
        Address = address;
        Amount = amount;
        IsMaxAmount = isMaxAmount;
    }

    public Address? Address { get; }

    public BigDecimal Amount { get; }

    /// <summary>Whether the whole balance is sent; an exchange's transfer sends the amount asked.</summary>
    public bool IsMaxAmount { get; }
}
