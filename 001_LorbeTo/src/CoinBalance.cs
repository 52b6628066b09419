using Singulink.Numerics;
using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// A coin's balance as the views bind it: the coin, the balance shown in the coin and in the
/// currency, and that currency.
/// </summary>
internal sealed class CoinBalance : BindableModelBase
{
    private CoinInfo? _coin;
    private BigDecimal? _displayedBalance;
    private CurrencyCode? _currency;
    private BigDecimal? _displayedBalanceCurrency;

    public CoinInfo? Coin
    {
        get => _coin;
        set
        {
            _coin = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Coin)));
        }
    }

    public BigDecimal? DisplayedBalance
    {
        get => _displayedBalance;
        set
        {
            _displayedBalance = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(DisplayedBalance)));
        }
    }

    public CurrencyCode? Currency
    {
        get => _currency;
        set
        {
            _currency = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Currency)));
        }
    }

    public BigDecimal? DisplayedBalanceCurrency
    {
        get => _displayedBalanceCurrency;
        set
        {
            _displayedBalanceCurrency = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(DisplayedBalanceCurrency)));
        }
    }
}
