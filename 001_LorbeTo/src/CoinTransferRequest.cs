/*
 * Holds the data for a coin transfer: the target address and coin, an optional amount, the
 * transfer options, and an optional current coin and address. When asked for its workflow request,
 * it unpacks the options and builds a CoinTransferRequestBase from these values.
 */
using Singulink.Numerics;
using VelvoTix;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

#region CoinTransferRequest

internal sealed class CoinTransferRequest : IHasNestedSectionApiRequest<CoinTransferRequest, bool>, IHasOpenHandlerSectionApiRequest<bool>
{
    private readonly Coin? _currentCoin;
    private readonly Address? _currentAddress;
    private readonly Address _address;
    private readonly Coin _coin;
    /// <summary>
    /// A null amount is passed on unchanged.
    /// </summary>
    private readonly BigDecimal? _amount;
    private readonly ChainInfo.TransferOptions _options;

    public CoinTransferRequest(Address address, Coin coin, Coin? currentCoin, Address? currentAddress,
        BigDecimal? amount, ChainInfo.TransferOptions options)
    {
        Should.NotBeNull(address);
        Should.NotBeNull(coin);
        _currentCoin = currentCoin;
        _currentAddress = currentAddress;
        _address = address;
        _coin = coin;
        _amount = amount;
        _options = options;
    }

    public Address GetAddress()
    {
        return _address;
    }

    public Coin GetCoin()
    {
        return _coin;
    }

    public BigDecimal? GetAmount()
    {
        return _amount;
    }

    public ChainInfo.TransferOptions GetOptions()
    {
        return _options;
    }

    /// <summary>
    /// The arguments follow a different order from the constructor's: coin, current coin, address,
    /// current address, gas price, amount, gas limit, then a fixed false. A new request is built on
    /// each call, and metadata is ignored.
    /// </summary>
    public ISectionApiRequest<bool> TryGetWorkflowSectionRequest(IReadOnlyMetadataContext? metadata)
    {
        return new CoinTransferRequestBase(GetCoin(), _currentCoin, GetAddress(), _currentAddress, GetOptions().GasPrice, GetAmount(), GetOptions().GasLimit, false);
    }
}

#endregion
