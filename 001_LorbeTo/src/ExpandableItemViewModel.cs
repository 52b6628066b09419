using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A staking pool of a list, expandable, as its views bind it: the totals staked and earned, the
/// average reward rate, commission and size limit with their titles, the status, whether a pool is
/// linked and its status, and the commands that open the pool or explain a missing one; its title,
/// pool title and name, whether it is expanded with the icon and command that expand it, and the
/// info command.
/// </summary>
internal sealed class ExpandableItemViewModel : BindableModelBase
{
    private string? _avgRewardRate;
    private string? _commission;
    private LocalizedString _commissionTitle;
    private bool _hasPool;
    private ICompositeCommand? _infoNotLinkedCommand;
    private string? _limit;
    private ICompositeCommand? _openPoolCommand;
    private LocalizedString _poolSizeLimitTitle;
    private PoolStatusValue _poolStatus;
    private LocalizedString _rewardRateTitle;
    private LocalizedString _status;
    private string? _totalEarned;
    private LocalizedString _totalEarnedTitle;
    private string? _totalStaked;
    private LocalizedString _totalStakedTitle;
    private ICompositeCommand? _expandCommand;
    private LocalizedString _title;
    private ICompositeCommand? _infoCommand;
    private IconSource _expandIcon;
    private bool _isExpanded;
    private LocalizedString _poolTitle;
    private string? _poolName;

    public string? AvgRewardRate
    {
        get => _avgRewardRate;
        set
        {
            _avgRewardRate = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AvgRewardRate)));
        }
    }

    public string? Commission
    {
        get => _commission;
        set
        {
            _commission = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Commission)));
        }
    }

    public LocalizedString CommissionTitle
    {
        get => _commissionTitle;
        set
        {
            _commissionTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CommissionTitle)));
        }
    }

    public bool HasPool
    {
        get => _hasPool;
        set
        {
            _hasPool = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(HasPool)));
        }
    }

    public ICompositeCommand? InfoNotLinkedCommand
    {
        get => _infoNotLinkedCommand;
        set
        {
            _infoNotLinkedCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(InfoNotLinkedCommand)));
        }
    }

    public string? Limit
    {
        get => _limit;
        set
        {
            _limit = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Limit)));
        }
    }

    public ICompositeCommand? OpenPoolCommand
    {
        get => _openPoolCommand;
        set
        {
            _openPoolCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(OpenPoolCommand)));
        }
    }

    public LocalizedString PoolSizeLimitTitle
    {
        get => _poolSizeLimitTitle;
        set
        {
            _poolSizeLimitTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(PoolSizeLimitTitle)));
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

    public string? TotalEarned
    {
        get => _totalEarned;
        set
        {
            _totalEarned = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(TotalEarned)));
        }
    }

    public LocalizedString TotalEarnedTitle
    {
        get => _totalEarnedTitle;
        set
        {
            _totalEarnedTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(TotalEarnedTitle)));
        }
    }

    public string? TotalStaked
    {
        get => _totalStaked;
        set
        {
            _totalStaked = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(TotalStaked)));
        }
    }

    public LocalizedString TotalStakedTitle
    {
        get => _totalStakedTitle;
        set
        {
            _totalStakedTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(TotalStakedTitle)));
        }
    }

    public ICompositeCommand? ExpandCommand
    {
        get => _expandCommand;
        set
        {
            _expandCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ExpandCommand)));
        }
    }

    public LocalizedString Title
    {
        get => _title;
        set
        {
            _title = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Title)));
        }
    }

    public ICompositeCommand? InfoCommand
    {
        get => _infoCommand;
        set
        {
            _infoCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(InfoCommand)));
        }
    }

    public IconSource ExpandIcon
    {
        get => _expandIcon;
        set
        {
            _expandIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ExpandIcon)));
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

    public LocalizedString PoolTitle
    {
        get => _poolTitle;
        set
        {
            _poolTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(PoolTitle)));
        }
    }

    public string? PoolName
    {
        get => _poolName;
        set
        {
            _poolName = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(PoolName)));
        }
    }
}
