using LorbeTo.Localization;
using System.Collections;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// The staking analytics as their views bind them: the total, daily and cumulative rewards and the
/// average rate with their titles, the change icon and whether the rewards rose, the intervals to choose from, and the chart
/// data of the interval selected; the global statistics: pools, staked and total allocation with
/// their titles, the allocation by pools or by wallets with its chart data and list, and the
/// command that switches between them.
/// </summary>
internal sealed class AllocationStatsViewModel : BindableModelBase
{
    private string? _avgRewardsRate;
    private LocalizedString _avgRewardsRateTitle;
    private IconSource _changeIcon;
    private string? _cumulativeRewards;
    private LocalizedString _cumulativeRewardsTitle;
    private string? _dailyRewards;
    private LocalizedString _dailyRewardsTitle;
    private IEnumerable? _intervals;
    private BindingDataSource? _selectedCumulativeData;
    private BindingDataSource? _selectedDailyData;
    private string? _totalRewards;
    private string? _totalRewardsRate;
    private LocalizedString _totalRewardsTitle;
    private LocalizedString _globalStatisticsTitle;
    private LocalizedString _poolsTitle;
    private string? _poolsCount;
    private LocalizedString _stakedTitle;
    private string? _totalStaked;
    private string? _totalAllocation;
    private LocalizedString _totalAllocationTitle;
    private BindingDataSource? _totalAllocationData;
    private bool? _isTotalAllocationByWallets;
    private ICompositeCommand? _switchTotalAllocationCommand;
    private LocalizedString _byPoolsTitle;
    private LocalizedString _byWalletsTitle;
    private IEnumerable? _allocationInfo;
    private bool? _isPositiveReward;

    public string? AvgRewardsRate
    {
        get => _avgRewardsRate;
        set
        {
            _avgRewardsRate = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AvgRewardsRate)));
        }
    }

    public LocalizedString AvgRewardsRateTitle
    {
        get => _avgRewardsRateTitle;
        set
        {
            _avgRewardsRateTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AvgRewardsRateTitle)));
        }
    }

    public IconSource ChangeIcon
    {
        get => _changeIcon;
        set
        {
            _changeIcon = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ChangeIcon)));
        }
    }

    public string? CumulativeRewards
    {
        get => _cumulativeRewards;
        set
        {
            _cumulativeRewards = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CumulativeRewards)));
        }
    }

    public LocalizedString CumulativeRewardsTitle
    {
        get => _cumulativeRewardsTitle;
        set
        {
            _cumulativeRewardsTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(CumulativeRewardsTitle)));
        }
    }

    public string? DailyRewards
    {
        get => _dailyRewards;
        set
        {
            _dailyRewards = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(DailyRewards)));
        }
    }

    public LocalizedString DailyRewardsTitle
    {
        get => _dailyRewardsTitle;
        set
        {
            _dailyRewardsTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(DailyRewardsTitle)));
        }
    }

    public IEnumerable? Intervals
    {
        get => _intervals;
        set
        {
            _intervals = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Intervals)));
        }
    }

    public BindingDataSource? SelectedCumulativeData
    {
        get => _selectedCumulativeData;
        set
        {
            _selectedCumulativeData = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SelectedCumulativeData)));
        }
    }

    public BindingDataSource? SelectedDailyData
    {
        get => _selectedDailyData;
        set
        {
            _selectedDailyData = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SelectedDailyData)));
        }
    }

    public string? TotalRewards
    {
        get => _totalRewards;
        set
        {
            _totalRewards = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(TotalRewards)));
        }
    }

    public string? TotalRewardsRate
    {
        get => _totalRewardsRate;
        set
        {
            _totalRewardsRate = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(TotalRewardsRate)));
        }
    }

    public LocalizedString TotalRewardsTitle
    {
        get => _totalRewardsTitle;
        set
        {
            _totalRewardsTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(TotalRewardsTitle)));
        }
    }

    public LocalizedString GlobalStatisticsTitle
    {
        get => _globalStatisticsTitle;
        set
        {
            _globalStatisticsTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(GlobalStatisticsTitle)));
        }
    }

    public LocalizedString PoolsTitle
    {
        get => _poolsTitle;
        set
        {
            _poolsTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(PoolsTitle)));
        }
    }

    public string? PoolsCount
    {
        get => _poolsCount;
        set
        {
            _poolsCount = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(PoolsCount)));
        }
    }

    public LocalizedString StakedTitle
    {
        get => _stakedTitle;
        set
        {
            _stakedTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(StakedTitle)));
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

    public string? TotalAllocation
    {
        get => _totalAllocation;
        set
        {
            _totalAllocation = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(TotalAllocation)));
        }
    }

    public LocalizedString TotalAllocationTitle
    {
        get => _totalAllocationTitle;
        set
        {
            _totalAllocationTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(TotalAllocationTitle)));
        }
    }

    public BindingDataSource? TotalAllocationData
    {
        get => _totalAllocationData;
        set
        {
            _totalAllocationData = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(TotalAllocationData)));
        }
    }

    public bool? IsTotalAllocationByWallets
    {
        get => _isTotalAllocationByWallets;
        set
        {
            _isTotalAllocationByWallets = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsTotalAllocationByWallets)));
        }
    }

    public ICompositeCommand? SwitchTotalAllocationCommand
    {
        get => _switchTotalAllocationCommand;
        set
        {
            _switchTotalAllocationCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SwitchTotalAllocationCommand)));
        }
    }

    public LocalizedString ByPoolsTitle
    {
        get => _byPoolsTitle;
        set
        {
            _byPoolsTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ByPoolsTitle)));
        }
    }

    public LocalizedString ByWalletsTitle
    {
        get => _byWalletsTitle;
        set
        {
            _byWalletsTitle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(ByWalletsTitle)));
        }
    }

    public IEnumerable? AllocationInfo
    {
        get => _allocationInfo;
        set
        {
            _allocationInfo = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(AllocationInfo)));
        }
    }

    public bool? IsPositiveReward
    {
        get => _isPositiveReward;
        set
        {
            _isPositiveReward = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsPositiveReward)));
        }
    }
}
