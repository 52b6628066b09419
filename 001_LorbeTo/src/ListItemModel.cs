using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A row of a wallet's activity list as its views bind it: the texts, icons and flags of one
/// transaction activity (its network, fee, refund, status, hash and wallet address), whether it is
/// expanded, and its commands.
/// </summary>
internal sealed class ListItemModel : BindableModelBase
{
    private SectionActivity? _target;
    private string? _addressRaw;
    private string? _block;
    private string? _confirmations;
    private string? _dateDisplay;
    private string? _dot;
    private string? _fee;
    private string? _feeCurrency;
    private string? _feeRefundCurrency;
    private IconSource _feeRefundIcon;
    private LocalizedString _feeTitle;
    private bool _hasActions;
    private bool _hasPrice;
    private string? _hash;
    private LocalizedString _hashTitle;
    private bool _isExpanded;
    private bool _isFeeRefundEmpty;
    private bool _isPartialFeeRefund;
    private bool _isPending;
    private bool _isStatusVisible;
    private bool _isWarning;
    private IconSource _networkIcon;
    private string? _networkName;
    private LocalizedString _networkTitle;
    private string? _source;
    private StatusKind _status;
    private LocalizedString _statusTitle;
    private LocalizedString _text;
    private string? _walletAddress;
    private LocalizedString _walletTitle;
    private ICompositeCommand? _copyCommand;
    private ICompositeCommand? _copyWalletAddressCommand;
    private ICompositeCommand? _openCommand;
    private ICompositeCommand? _selectCommand;

    public SectionActivity? Target
    {
        get => _target;
        set
        {
            _target = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Target)));
        }
    }

    public string? AddressRaw
    {
        get => _addressRaw;
        set
        {
            _addressRaw = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AddressRaw)));
        }
    }

    public string? Block
    {
        get => _block;
        set
        {
            _block = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Block)));
        }
    }

    public string? Confirmations
    {
        get => _confirmations;
        set
        {
            _confirmations = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Confirmations)));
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

    public string? Fee
    {
        get => _fee;
        set
        {
            _fee = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Fee)));
        }
    }

    public string? FeeCurrency
    {
        get => _feeCurrency;
        set
        {
            _feeCurrency = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(FeeCurrency)));
        }
    }

    public string? FeeRefundCurrency
    {
        get => _feeRefundCurrency;
        set
        {
            _feeRefundCurrency = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(FeeRefundCurrency)));
        }
    }

    public IconSource FeeRefundIcon
    {
        get => _feeRefundIcon;
        set
        {
            _feeRefundIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(FeeRefundIcon)));
        }
    }

    public LocalizedString FeeTitle
    {
        get => _feeTitle;
        set
        {
            _feeTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(FeeTitle)));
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

    public bool HasPrice
    {
        get => _hasPrice;
        set
        {
            _hasPrice = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasPrice)));
        }
    }

    public string? Hash
    {
        get => _hash;
        set
        {
            _hash = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Hash)));
        }
    }

    public LocalizedString HashTitle
    {
        get => _hashTitle;
        set
        {
            _hashTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HashTitle)));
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

    public bool IsFeeRefundEmpty
    {
        get => _isFeeRefundEmpty;
        set
        {
            _isFeeRefundEmpty = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsFeeRefundEmpty)));
        }
    }

    public bool IsPartialFeeRefund
    {
        get => _isPartialFeeRefund;
        set
        {
            _isPartialFeeRefund = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsPartialFeeRefund)));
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

    public bool IsStatusVisible
    {
        get => _isStatusVisible;
        set
        {
            _isStatusVisible = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsStatusVisible)));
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

    public LocalizedString NetworkTitle
    {
        get => _networkTitle;
        set
        {
            _networkTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(NetworkTitle)));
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

    public StatusKind Status
    {
        get => _status;
        set
        {
            _status = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Status)));
        }
    }

    public LocalizedString StatusTitle
    {
        get => _statusTitle;
        set
        {
            _statusTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(StatusTitle)));
        }
    }

    public LocalizedString Text
    {
        get => _text;
        set
        {
            _text = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Text)));
        }
    }

    public string? WalletAddress
    {
        get => _walletAddress;
        set
        {
            _walletAddress = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(WalletAddress)));
        }
    }

    public LocalizedString WalletTitle
    {
        get => _walletTitle;
        set
        {
            _walletTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(WalletTitle)));
        }
    }

    public ICompositeCommand? CopyCommand
    {
        get => _copyCommand;
        set
        {
            _copyCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CopyCommand)));
        }
    }

    public ICompositeCommand? CopyWalletAddressCommand
    {
        get => _copyWalletAddressCommand;
        set
        {
            _copyWalletAddressCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CopyWalletAddressCommand)));
        }
    }

    public ICompositeCommand? OpenCommand
    {
        get => _openCommand;
        set
        {
            _openCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(OpenCommand)));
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
