using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A row of a wallet's swap activity as its views bind it: the date, source and rate texts, the
/// status, and the command that selects it; its type, whether it is pending or a warning, its action
/// with icon and command, the rate and conversion rate, what was spent and received with icons,
/// amounts, currencies and titles, and whether it is expanded.
/// </summary>
internal sealed class ListModel : BindableModelBase
{
    private string? _dateDisplay;
    private string? _dot;
    private string? _source;
    private LocalizedString _rateTitle;
    private StatusKind _status;
    private ICompositeCommand? _selectCommand;
    private LocalizedString _type;
    private bool _isPending;
    private bool _isWarning;
    private IconSource _actionIcon;
    private ICompositeCommand? _actionCommand;
    private bool _hasActions;
    private string? _rate;
    private string? _conversionRate;
    private LocalizedString _fromTitle;
    private IconSource? _spentIcon;
    private string? _spentAmount;
    private string? _spentAmountCurrency;
    private LocalizedString _toTitle;
    private IconSource? _receivedIcon;
    private string? _receivedAmount;
    private string? _receivedAmountCurrency;
    private bool _isExpanded;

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

    public string? Source
    {
        get => _source;
        set
        {
            _source = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Source)));
        }
    }

    public LocalizedString RateTitle
    {
        get => _rateTitle;
        set
        {
            _rateTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(RateTitle)));
        }
    }

    public StatusKind Status
    {
        get => _status;
        set
        {
            _status = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Status)));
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

    public LocalizedString Type
    {
        get => _type;
        set
        {
            _type = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Type)));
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

    public IconSource ActionIcon
    {
        get => _actionIcon;
        set
        {
            _actionIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ActionIcon)));
        }
    }

    public ICompositeCommand? ActionCommand
    {
        get => _actionCommand;
        set
        {
            _actionCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ActionCommand)));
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

    public string? Rate
    {
        get => _rate;
        set
        {
            _rate = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Rate)));
        }
    }

    public string? ConversionRate
    {
        get => _conversionRate;
        set
        {
            _conversionRate = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ConversionRate)));
        }
    }

    public LocalizedString FromTitle
    {
        get => _fromTitle;
        set
        {
            _fromTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(FromTitle)));
        }
    }

    public IconSource? SpentIcon
    {
        get => _spentIcon;
        set
        {
            _spentIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SpentIcon)));
        }
    }

    public string? SpentAmount
    {
        get => _spentAmount;
        set
        {
            _spentAmount = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SpentAmount)));
        }
    }

    public string? SpentAmountCurrency
    {
        get => _spentAmountCurrency;
        set
        {
            _spentAmountCurrency = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SpentAmountCurrency)));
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

    public IconSource? ReceivedIcon
    {
        get => _receivedIcon;
        set
        {
            _receivedIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ReceivedIcon)));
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

    public bool IsExpanded
    {
        get => _isExpanded;
        set
        {
            _isExpanded = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsExpanded)));
        }
    }
}
