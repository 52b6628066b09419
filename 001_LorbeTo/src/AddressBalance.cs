using Singulink.Numerics;
using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// An address's balance as the views bind it: the total shown in the currency, and that currency.
/// </summary>
internal sealed class AddressBalance : BindableModelBase
{
    private BigDecimal? _totalDisplayedBalanceCurrency;
    private CurrencyCode? _currency;

    public BigDecimal? TotalDisplayedBalanceCurrency
    {
        get => _totalDisplayedBalanceCurrency;
        set
        {
            _totalDisplayedBalanceCurrency = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(TotalDisplayedBalanceCurrency)));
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
}
