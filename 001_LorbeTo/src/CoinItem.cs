using LorbeTo.Localization;
using Singulink.Numerics;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A coin of a coin balance group as its views bind it: its name, icon and balance with the coin
/// the balance is counted in, and its network.
/// </summary>
internal sealed class CoinItem : BindableModelBase
{
    private BigDecimal? _balance;
    private CoinInfo _coin;
    private IconSource _icon;
    private string? _name;
    private IconSource _networkIcon;
    private string? _networkName;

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

    public IconSource Icon
    {
        get => _icon;
        set
        {
            _icon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Icon)));
        }
    }

    public string? Name
    {
        get => _name;
        set
        {
            _name = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name)));
        }
    }

    public IconSource NetworkIcon
    {
        get => _networkIcon;
        set
        {
            _networkIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(NetworkIcon)));
        }
    }

    public string? NetworkName
    {
        get => _networkName;
        set
        {
            _networkName = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(NetworkName)));
        }
    }
}
