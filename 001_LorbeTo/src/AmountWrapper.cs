using VelvoTix.Common.Interfaces;
using Singulink.Numerics;

/// <summary>
/// Value carrier that pairs an item key and an optional amount with its response options; only the
/// options are exposed as Model.
/// </summary>
readonly struct AmountWrapper : IWrapper<object>
{
    private readonly ApiItemKey _key;
    private readonly BigDecimal? _amount;
    private readonly CollectionResponseOptions _options;

    public AmountWrapper(ApiItemKey key, BigDecimal? amount, CollectionResponseOptions options)
    {
        _key = key;
        _amount = amount;
        _options = options;
    }

    public IDecorable<CollectionResponseOptions> Model => _options;

    object IWrapper<object>.Target => _options;
}
