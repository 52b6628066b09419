using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Collections;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Validation.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// An amount input as its views bind it: the value typed, the coin selected with its symbol and
/// icon, the value in the currency, the balance and max titles, whether the max is available, it loads, is read only, was changed from outside and
/// can be cleared, the commands, and whether a member of it has errors.
/// </summary>
internal sealed class AmountInputModel : BindableModelBase
{
    private string? _balance;
    private LocalizedString _balanceTitle;
    private bool _canClear;
    private ICompositeCommand? _clearCommand;
    private bool _hasCoins;
    private IconSource _icon;
    private bool _isExternallyChanged;
    private bool _isLoading;
    private bool _isReadOnly;
    private LocalizedString _maxTitle;
    private ICompositeCommand? _selectCoinCommand;
    private Coin? _selectedCoin;
    private ICompositeCommand? _setMaxCommand;
    private string? _symbol;
    private string? _value;
    private IValidator? _validator;
    private bool _isMaxAvailable;
    private string? _valueCurrency;

    public string? Balance
    {
        get => _balance;
        set
        {
            _balance = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Balance)));
        }
    }

    public LocalizedString BalanceTitle
    {
        get => _balanceTitle;
        set
        {
            _balanceTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(BalanceTitle)));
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

    public ICompositeCommand? ClearCommand
    {
        get => _clearCommand;
        set
        {
            _clearCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ClearCommand)));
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

    public IconSource Icon
    {
        get => _icon;
        set
        {
            _icon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Icon)));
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

    public bool IsLoading
    {
        get => _isLoading;
        set
        {
            _isLoading = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsLoading)));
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

    public LocalizedString MaxTitle
    {
        get => _maxTitle;
        set
        {
            _maxTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(MaxTitle)));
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

    public Coin? SelectedCoin
    {
        get => _selectedCoin;
        set
        {
            _selectedCoin = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SelectedCoin)));
        }
    }

    public ICompositeCommand? SetMaxCommand
    {
        get => _setMaxCommand;
        set
        {
            _setMaxCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SetMaxCommand)));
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

    public string? Value
    {
        get => _value;
        set
        {
            _value = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Value)));
        }
    }

    public IValidator? Validator
    {
        get => _validator;
        set
        {
            _validator = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Validator)));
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

    public string? ValueCurrency
    {
        get => _valueCurrency;
        set
        {
            _valueCurrency = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ValueCurrency)));
        }
    }

    /// <summary>
    /// Whether the validator holds errors of the member.
    /// </summary>
    public bool HasErrors(string member) => Validator.HasErrors(new PooledReadOnlyList<string>([member]));
}
