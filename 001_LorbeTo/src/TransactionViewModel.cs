using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A row of a wallet's staking activity as its views bind it: the address with its name, the
/// amounts sent and received with their currencies, titles and icons, the type, date and recipient
/// texts, the status, whether it is pending or a warning, has actions and shows its details and
/// hash, and the command that selects it.
/// </summary>
internal sealed class TransactionViewModel : BindableModelBase
{
    private string? _address;
    private string? _addressName;
    private string? _amount;
    private string? _amountCurrency;
    private LocalizedString _amountTitle;
    private string? _dateDisplay;
    private bool _hasActions;
    private IconSource _icon;
    private bool _isPending;
    private bool _isWarning;
    private string? _receivedAmount;
    private string? _receivedAmountCurrency;
    private LocalizedString _receivedAmountTitle;
    private IconSource _receivedIcon;
    private ICompositeCommand? _selectCommand;
    private StatusKind? _status;
    private LocalizedString _toTitle;
    private string? _type;
    private bool _visibleActivityDetails;
    private bool _visibleActivityHash;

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

    public string? ReceivedAmount
    {
        get => _receivedAmount;
        set
        {
            _receivedAmount = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ReceivedAmount)));
        }
    }

    public string? ReceivedAmountCurrency
    {
        get => _receivedAmountCurrency;
        set
        {
            _receivedAmountCurrency = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ReceivedAmountCurrency)));
        }
    }

    public LocalizedString ReceivedAmountTitle
    {
        get => _receivedAmountTitle;
        set
        {
            _receivedAmountTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ReceivedAmountTitle)));
        }
    }

    public IconSource ReceivedIcon
    {
        get => _receivedIcon;
        set
        {
            _receivedIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ReceivedIcon)));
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

    public bool VisibleActivityDetails
    {
        get => _visibleActivityDetails;
        set
        {
            _visibleActivityDetails = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(VisibleActivityDetails)));
        }
    }

    public bool VisibleActivityHash
    {
        get => _visibleActivityHash;
        set
        {
            _visibleActivityHash = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(VisibleActivityHash)));
        }
    }
}
