using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;
using Singulink.Numerics;

/// <summary>
/// An offer of a bid release as its views bind it: the amount and the amount to receive, the rate
/// and symbol with their titles, whether the rate rose, the pool icon, whether it is the best offer and whether it is
/// selected.
/// </summary>
internal sealed partial class BestOfferViewModel : BindableModelBase
{
    private string? _amount;
    private string? _amountToReceive;
    private LocalizedString _bestOfferTitle;
    private bool _isBestOffer;
    private bool _isSelected;
    private IconSource _poolIcon;
    private string? _rate;
    private LocalizedString _rateTitle;
    private string? _symbol;
    private bool? _isPositiveRate;

    public string? Amount
    {
        get => _amount;
        set
        {
            _amount = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Amount)));
        }
    }

    public string? AmountToReceive
    {
        get => _amountToReceive;
        set
        {
            _amountToReceive = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AmountToReceive)));
        }
    }

    public LocalizedString BestOfferTitle
    {
        get => _bestOfferTitle;
        set
        {
            _bestOfferTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(BestOfferTitle)));
        }
    }

    public bool IsBestOffer
    {
        get => _isBestOffer;
        set
        {
            _isBestOffer = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsBestOffer)));
        }
    }

    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            _isSelected = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsSelected)));
        }
    }

    public IconSource PoolIcon
    {
        get => _poolIcon;
        set
        {
            _poolIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(PoolIcon)));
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

    public LocalizedString RateTitle
    {
        get => _rateTitle;
        set
        {
            _rateTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(RateTitle)));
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

    public bool? IsPositiveRate
    {
        get => _isPositiveRate;
        set
        {
            _isPositiveRate = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsPositiveRate)));
        }
    }

    // What an offer of a bid release stands for: the pool amount it releases and the bid that
    // receives it.
    public BigDecimal AmountPool { get; init; }

    public BidInfo Bid { get; init; } = null!;
}
