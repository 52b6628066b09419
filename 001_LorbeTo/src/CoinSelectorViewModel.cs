using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A coin entry as its views bind it: the value typed, the coin selected with its symbol and icon,
/// the max value and its title, whether coins can be chosen, the max is available, the entry can be
/// cleared, is read only or was changed from outside, and the select and clear commands.
/// </summary>
internal sealed class CoinSelectorViewModel : BindableModelBase
{
    private string? _value;
    private CoinInfo? _selectedCoin;
    private string? _symbol;
    private IconSource _icon;
    private string? _maxValue;
    private LocalizedString _maxTitle;
    private bool _hasCoins;
    private bool _isMaxAvailable;
    private bool _canClear;
    private bool _isReadOnly;
    private bool _isExternallyChanged;
    private ICompositeCommand? _selectCoinCommand;
    private ICompositeCommand? _clearCommand;

    public string? Value
    {
        get => _value;
        set
        {
            _value = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Value)));
        }
    }

    public CoinInfo? SelectedCoin
    {
        get => _selectedCoin;
        set
        {
            _selectedCoin = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SelectedCoin)));
        }
    }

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

    public string? MaxValue
    {
        get => _maxValue;
        set
        {
            _maxValue = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(MaxValue)));
        }
    }

    public LocalizedString MaxTitle
    {
        get => _maxTitle;
        set
        {
            _maxTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(MaxTitle)));
        }
    }

    public bool HasCoins
    {
        get => _hasCoins;
        set
        {
            _hasCoins = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasCoins)));
        }
    }

    public bool IsMaxAvailable
    {
        get => _isMaxAvailable;
        set
        {
            _isMaxAvailable = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsMaxAvailable)));
        }
    }

    public bool CanClear
    {
        get => _canClear;
        set
        {
            _canClear = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CanClear)));
        }
    }

    public bool IsReadOnly
    {
        get => _isReadOnly;
        set
        {
            _isReadOnly = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsReadOnly)));
        }
    }

    public bool IsExternallyChanged
    {
        get => _isExternallyChanged;
        set
        {
            _isExternallyChanged = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsExternallyChanged)));
        }
    }

    public ICompositeCommand? SelectCoinCommand
    {
        get => _selectCoinCommand;
        set
        {
            _selectCoinCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SelectCoinCommand)));
        }
    }

    public ICompositeCommand? ClearCommand
    {
        get => _clearCommand;
        set
        {
            _clearCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ClearCommand)));
        }
    }
}
