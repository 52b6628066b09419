using System.ComponentModel;
using VelvoTix.ViewModels;

/// <summary>
/// A coin balance of an address as its views bind it: the coin's symbol and icon, and
/// the coin's balance.
/// </summary>
internal sealed class TokenViewModel : BindableModelBase
{
    private string? _symbol;
    private IconSource _icon;
    private CoinBalance? _coinBalance;

    public string? Symbol
    {
        get => _symbol;
        set
        {
            _symbol = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Symbol)));
        }
    }

    public IconSource Icon
    {
        get => _icon;
        set
        {
            _icon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Icon)));
        }
    }

    public CoinBalance? CoinBalance
    {
        get => _coinBalance;
        set
        {
            _coinBalance = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CoinBalance)));
        }
    }
}
