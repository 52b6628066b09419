using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A row of a collectible marketplace activity as its views bind it: the amount, the from and to
/// addresses and the price with their titles, and whether it has actions, addresses and a price and
/// is expanded; its date, dot, source, amount title, type and icon, and the command its click selects
/// it with.
/// </summary>
internal sealed class TitleViewModel : BindableModelBase
{
    private string? _amount;
    private string? _from;
    private LocalizedString _fromTitle;
    private bool _hasActions;
    private bool _hasAddresses;
    private bool _hasPrice;
    private bool _isExpanded;
    private string? _price;
    private LocalizedString _priceTitle;
    private string? _to;
    private LocalizedString _toTitle;
    private ICompositeCommand? _selectCommand;
    private string? _dateDisplay;
    private string? _dot;
    private string? _source;
    private LocalizedString _amountTitle;
    private IconSource _icon;
    private LocalizedString _type;

    public string? Amount
    {
        get => _amount;
        set
        {
            _amount = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Amount)));
        }
    }

    public string? From
    {
        get => _from;
        set
        {
            _from = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(From)));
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

    public bool HasActions
    {
        get => _hasActions;
        set
        {
            _hasActions = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasActions)));
        }
    }

    public bool HasAddresses
    {
        get => _hasAddresses;
        set
        {
            _hasAddresses = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasAddresses)));
        }
    }

    public bool HasPrice
    {
        get => _hasPrice;
        set
        {
            _hasPrice = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasPrice)));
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

    public string? Price
    {
        get => _price;
        set
        {
            _price = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Price)));
        }
    }

    public LocalizedString PriceTitle
    {
        get => _priceTitle;
        set
        {
            _priceTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(PriceTitle)));
        }
    }

    public string? To
    {
        get => _to;
        set
        {
            _to = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(To)));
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

    public ICompositeCommand? SelectCommand
    {
        get => _selectCommand;
        set
        {
            _selectCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SelectCommand)));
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

    public string? Source
    {
        get => _source;
        set
        {
            _source = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Source)));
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

    public IconSource Icon
    {
        get => _icon;
        set
        {
            _icon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Icon)));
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
}
