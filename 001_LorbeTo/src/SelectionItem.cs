using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A row of a wallet's transfer activity as its views bind it: the address with its name, the
/// amount with its currency and title, the type, date, source and recipient texts, the icon and
/// status, whether it is pending or a warning, has actions and is expanded, and the command that
/// selects it.
/// </summary>
internal sealed class SelectionItem : BindableModelBase
{
    private string? _address;
    private string? _addressName;
    private string? _amount;
    private string? _amountCurrency;
    private LocalizedString _amountTitle;
    private string? _dateDisplay;
    private string? _dot;
    private bool _hasActions;
    private IconSource _icon;
    private bool _isExpanded;
    private bool _isPending;
    private bool _isWarning;
    private string? _source;
    private StatusKind? _status;
    private LocalizedString _toTitle;
    private string? _type;
    private ICompositeCommand? _selectCommand;

    public string? Address
    {
        get => _address;
        set
        {
            _address = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Address)));
        }
    }

    public string? AddressName
    {
        get => _addressName;
        set
        {
            _addressName = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AddressName)));
        }
    }

    public string? Amount
    {
        get => _amount;
        set
        {
            _amount = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Amount)));
        }
    }

    public string? AmountCurrency
    {
        get => _amountCurrency;
        set
        {
            _amountCurrency = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AmountCurrency)));
        }
    }

    public LocalizedString AmountTitle
    {
        get => _amountTitle;
        set
        {
            _amountTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AmountTitle)));
        }
    }

    public string? DateDisplay
    {
        get => _dateDisplay;
        set
        {
            _dateDisplay = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateDisplay)));
        }
    }

    public string? Dot
    {
        get => _dot;
        set
        {
            _dot = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Dot)));
        }
    }

    public bool HasActions
    {
        get => _hasActions;
        set
        {
            _hasActions = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasActions)));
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

    public bool IsExpanded
    {
        get => _isExpanded;
        set
        {
            _isExpanded = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsExpanded)));
        }
    }

    public bool IsPending
    {
        get => _isPending;
        set
        {
            _isPending = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsPending)));
        }
    }

    public bool IsWarning
    {
        get => _isWarning;
        set
        {
            _isWarning = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsWarning)));
        }
    }

    public string? Source
    {
        get => _source;
        set
        {
            _source = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Source)));
        }
    }

    public StatusKind? Status
    {
        get => _status;
        set
        {
            _status = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Status)));
        }
    }

    public LocalizedString ToTitle
    {
        get => _toTitle;
        set
        {
            _toTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ToTitle)));
        }
    }

    public string? Type
    {
        get => _type;
        set
        {
            _type = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Type)));
        }
    }

    public ICompositeCommand? SelectCommand
    {
        get => _selectCommand;
        set
        {
            _selectCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SelectCommand)));
        }
    }
}
