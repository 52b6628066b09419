using Singulink.Numerics;

/// <summary>
/// An input of an asset: an amount the address has put up for sale (listing index, listing
/// date, price in its currency).
/// </summary>
internal sealed class ClaimAsset
{
    private readonly Address _address;
    private readonly BigDecimal? _amount;

    public ClaimAsset(Address address, BigDecimal? amount, string saleIndex, DateTime? listedAt, BigDecimal price, ApiItemKey coin)
    {
        VelvoTix.Should.NotBeNull(address, nameof(address));
        _address = address;
        _amount = amount;
        SaleIndex = saleIndex;
        ListedAt = listedAt;
        Price = price;
        Coin = coin;
    }

    public string SaleIndex { get; }

    public DateTime? ListedAt { get; }

    public BigDecimal Price { get; }

    public ApiItemKey Coin { get; }

    public Address GetAddress() => _address;

    public BigDecimal? GetAmount() => _amount;
}
