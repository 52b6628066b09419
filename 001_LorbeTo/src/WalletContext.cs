using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// The header of an address as its views bind it: the address's name, icon and network, its balance
/// in the currency, the balance of its coin when it holds one only, whether it has an error, and
/// the menu and error tooltip commands.
/// </summary>
internal sealed class WalletContext : BindableModelBase
{
    private LocalizedString _addressName;
    private IconSource _icon;
    private string? _networkName;
    private AddressBalance? _address;
    private CoinBalance? _coin;
    private bool _isSingleCoin;
    private bool _hasError;
    private ICompositeCommand? _menuCommand;
    private ICompositeCommand? _errorTooltipCommand;

    public LocalizedString AddressName
    {
        get => _addressName;
        set
        {
            _addressName = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AddressName)));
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

    public string? NetworkName
    {
        get => _networkName;
        set
        {
            _networkName = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(NetworkName)));
        }
    }

    public AddressBalance? Address
    {
        get => _address;
        set
        {
            _address = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Address)));
        }
    }

    public CoinBalance? Coin
    {
        get => _coin;
        set
        {
            _coin = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Coin)));
        }
    }

    public bool IsSingleCoin
    {
        get => _isSingleCoin;
        set
        {
            _isSingleCoin = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsSingleCoin)));
        }
    }

    public bool HasError
    {
        get => _hasError;
        set
        {
            _hasError = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasError)));
        }
    }

    public ICompositeCommand? MenuCommand
    {
        get => _menuCommand;
        set
        {
            _menuCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(MenuCommand)));
        }
    }

    public ICompositeCommand? ErrorTooltipCommand
    {
        get => _errorTooltipCommand;
        set
        {
            _errorTooltipCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ErrorTooltipCommand)));
        }
    }
}
