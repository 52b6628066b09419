using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Validation.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A staking offer's input as its views bind it: the value typed with its prefix, suffix, symbol,
/// hint and icon, the end icon and its command, the input type, whether it is enabled or read only,
/// the rate, suggested rate and amount to receive with their titles, the match command, and the
/// validator that holds the value's errors.
/// </summary>
internal sealed class ItemViewModel : BindableModelBase, IHasService<IValidator>
{
    private string? _value;
    private string? _prefix;
    private string? _suffix;
    private string? _symbol;
    private LocalizedString _hint;
    private IconSource _icon;
    private IconSource _endIcon;
    private ICompositeCommand? _endIconCommand;
    private EnumFlags<ViewFlag> _flags;
    private bool _isEnabled;
    private bool _isReadOnly;
    private string? _rateInfo;
    private string? _suggestedRate;
    private string? _receiveAmount;
    private LocalizedString _receiveTitle;
    private LocalizedString _matchTitle;
    private ICompositeCommand? _matchCommand;
    private IValidator _validator = null!;

    public string? Value
    {
        get => _value;
        set
        {
            _value = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Value)));
        }
    }

    public string? Prefix
    {
        get => _prefix;
        set
        {
            _prefix = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Prefix)));
        }
    }

    public string? Suffix
    {
        get => _suffix;
        set
        {
            _suffix = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Suffix)));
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

    public LocalizedString Hint
    {
        get => _hint;
        set
        {
            _hint = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Hint)));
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

    public IconSource EndIcon
    {
        get => _endIcon;
        set
        {
            _endIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(EndIcon)));
        }
    }

    public ICompositeCommand? EndIconCommand
    {
        get => _endIconCommand;
        set
        {
            _endIconCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(EndIconCommand)));
        }
    }

    public EnumFlags<ViewFlag> Flags
    {
        get => _flags;
        set
        {
            _flags = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Flags)));
        }
    }

    public bool IsEnabled
    {
        get => _isEnabled;
        set
        {
            _isEnabled = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsEnabled)));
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

    public string? RateInfo
    {
        get => _rateInfo;
        set
        {
            _rateInfo = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(RateInfo)));
        }
    }

    public string? SuggestedRate
    {
        get => _suggestedRate;
        set
        {
            _suggestedRate = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SuggestedRate)));
        }
    }

    public string? ReceiveAmount
    {
        get => _receiveAmount;
        set
        {
            _receiveAmount = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ReceiveAmount)));
        }
    }

    public LocalizedString ReceiveTitle
    {
        get => _receiveTitle;
        set
        {
            _receiveTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ReceiveTitle)));
        }
    }

    public LocalizedString MatchTitle
    {
        get => _matchTitle;
        set
        {
            _matchTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(MatchTitle)));
        }
    }

    public ICompositeCommand? MatchCommand
    {
        get => _matchCommand;
        set
        {
            _matchCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(MatchCommand)));
        }
    }

    public IValidator Validator
    {
        get => _validator;
        set
        {
            _validator = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Validator)));
        }
    }

    IValidator IHasService<IValidator>.Service => Validator;
}
