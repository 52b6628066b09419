using Singulink.Numerics;

/// <summary>
/// An output of an asset: the address that holds it and the amount it holds.
/// </summary>
internal sealed class ClaimLink
{
    private readonly Address _address;
    private readonly BigDecimal? _amount;

    public ClaimLink(Address address, BigDecimal? amount)
    {
        VelvoTix.Should.NotBeNull(address, nameof(address));
        _address = address;
        _amount = amount;
    }

    public Address GetAddress() => _address;

    public BigDecimal? GetAmount() => _amount;
}
