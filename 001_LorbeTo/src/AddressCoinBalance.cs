using Singulink.Numerics;
using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// A coin balance of an address as its views bind it ("AddressCoinBalance" in the registered
/// bindings): the address, its balance and the coin the balance is counted in.
/// </summary>
internal sealed class AddressCoinBalance : BindableModelBase
{
    private Address _address;
    private BigDecimal? _balance;
    private CoinInfo _coin;

    public Address Address
    {
        get => _address;
        set
        {
            _address = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Address)));
        }
    }

    public BigDecimal? Balance
    {
        get => _balance;
        set
        {
            _balance = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Balance)));
        }
    }

    public CoinInfo Coin
    {
        get => _coin;
        set
        {
            _coin = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Coin)));
        }
    }
}
