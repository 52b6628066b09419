using LorbeTo.Localization;
using System.Collections;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// The staking analytics as their views bind them: the total, daily and cumulative rewards and the
/// average rate with their titles, the change icon, the intervals to choose from, and the chart
/// data of the interval selected.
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
}
