/*
 * A section request that applies one amount over a non-empty list of address and coin pairs. The
 * list is fixed at construction, while the nullable amount can be replaced at any time through
 * SetAmount.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using Singulink.Numerics;

internal sealed class MultiAddressAmountRequest : ISectionApiRequest<MultiAddressAmountRequest, Unit>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase
{
    private BigDecimal? _amount;

    public MultiAddressAmountRequest(ItemOrIReadOnlyList<(Address, Coin)> addresses, BigDecimal? amount)
    {
        // An empty list is rejected here, so Addresses always has at least one pair.
        Should.BeValid(addresses.Count > 0, nameof(addresses));
        Addresses = addresses;
        SetAmount(amount);
    }

    #region Properties

    public ItemOrIReadOnlyList<(Address, Coin)> Addresses { get; }

    #endregion

    #region Methods

    public BigDecimal? GetAmount() => _amount;

    public void SetAmount(BigDecimal? amount) => _amount = amount;

    #endregion
}
