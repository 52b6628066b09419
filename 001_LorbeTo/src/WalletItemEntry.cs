/*
 * Wallet row wrapping an item with its rate, optional price and value. Id and item are required,
 * and the numbers are stored as given. Icon and Name are read through the wrapped item on each
 * access rather than copied.
 */
using VelvoTix;
using VelvoTix.Common.Interfaces;
using Singulink.Numerics;

internal sealed class WalletItemEntry : ApiResponse2, IDecorable<ApiResponse2>, IWrapper<object>, IHasId<string>, IDisplayable, IHasName
{
    #region Fields

    private readonly string _id;
    private readonly IDecorable<ApiItemKey> _item;
    private readonly decimal? _rate;
    private readonly BigDecimal? _price;
    private readonly BigDecimal _value;

    #endregion

    #region Constructors

    public WalletItemEntry(string id, IDecorable<ApiItemKey> item, decimal? rate, BigDecimal? price, BigDecimal value)
    {
        Should.NotBeNull(id, nameof(id));
        Should.NotBeNull(item, nameof(item));
        _id = id;
        _item = item;
        _rate = rate;
        _price = price;
        _value = value;
    }
    #endregion

    #region Properties

    /// <summary>
    /// The item must implement IDisplayable; otherwise the cast throws InvalidCastException.
    /// </summary>
    public Icon2 Icon => ((IDisplayable)GetItem()).Icon;

    public string Id => _id;

    /// <summary>
    /// An item without IHasName, or with a null name, yields an empty name instead of null.
    /// </summary>
    public string Name => (GetItem() as IHasName)?.Name ?? "";

    #endregion

    #region Methods

    public IDecorable<ApiItemKey> GetItem()
    {
        return _item;
    }

    /// <summary>GetItem under the name the claim section request reads it by.</summary>
    public object GetContent() => GetItem();

    public decimal? GetRate()
    {
        return _rate;
    }

    public BigDecimal? GetPrice()
    {
        return _price;
    }

    public BigDecimal GetValue()
    {
        return _value;
    }
    #endregion
}
