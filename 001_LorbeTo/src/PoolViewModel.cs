using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A staking pool as its views bind it: its icon and name, the error its tooltip shows with the
/// error icon and the tooltip command, its reward rate with title, and its status as text and as
/// the value that colours it.
/// </summary>
internal sealed class PoolViewModel : BindableModelBase
{
    private object? _error;
    private IconSource _icon;
    private string? _name;
    private IconSource? _errorIcon;
    private ICompositeCommand? _showTooltipCommand;
    private string? _rewardRate;
    private LocalizedString _rewardRateTitle;
    private LocalizedString _status;
    private PoolStatusValue _poolStatus;

    public object? Error
    {
        get => _error;
        set
        {
            _error = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Error)));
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

    public string? Name
    {
        get => _name;
        set
        {
            _name = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Name)));
        }
    }

    public IconSource? ErrorIcon
    {
        get => _errorIcon;
        set
        {
            _errorIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ErrorIcon)));
        }
    }

    public ICompositeCommand? ShowTooltipCommand
    {
        get => _showTooltipCommand;
        set
        {
            _showTooltipCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ShowTooltipCommand)));
        }
    }

    public string? RewardRate
    {
        get => _rewardRate;
        set
        {
            _rewardRate = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(RewardRate)));
        }
    }

    public LocalizedString RewardRateTitle
    {
        get => _rewardRateTitle;
        set
        {
            _rewardRateTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(RewardRateTitle)));
        }
    }

    public LocalizedString Status
    {
        get => _status;
        set
        {
            _status = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Status)));
        }
    }

    public PoolStatusValue PoolStatus
    {
        get => _poolStatus;
        set
        {
            _poolStatus = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(PoolStatus)));
        }
    }
}
