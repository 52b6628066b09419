using LorbeTo.Localization;
using System.ComponentModel;
using VelvoTix.Commands.Interfaces;
using VelvoTix.ViewModels;

/// <summary>
/// A staking pool's bonus as its section binds it: the last bonus amount, the bonus stash with the
/// command its click runs, the bonus cycle with how far it has run in percent, each with its title,
/// and the pool the bonus chart shows.
/// </summary>
internal sealed class BonusDataContext : BindableModelBase
{
    private string? _lastBonusAmount;
    private PoolInfo? _poolInfo;
    private ICompositeCommand? _bonusStashCommand;
    private string? _bonusStash;
    private string? _bonusCycle;
    private int? _bonusCyclePercent;

    public LocalizedString LastBonusAmountTitle => I18n.LastBonusAmount;

    public LocalizedString BonusStashTitle => I18n.BonusStash;

    public LocalizedString BonusCycleTitle => I18n.BonusCycle;

    public string? LastBonusAmount
    {
        get => _lastBonusAmount;
        set
        {
            _lastBonusAmount = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(LastBonusAmount)));
        }
    }

    public PoolInfo? PoolInfo
    {
        get => _poolInfo;
        set
        {
            _poolInfo = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(PoolInfo)));
        }
    }

    public ICompositeCommand? BonusStashCommand
    {
        get => _bonusStashCommand;
        set
        {
            _bonusStashCommand = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(BonusStashCommand)));
        }
    }

    public string? BonusStash
    {
        get => _bonusStash;
        set
        {
            _bonusStash = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(BonusStash)));
        }
    }

    public string? BonusCycle
    {
        get => _bonusCycle;
        set
        {
            _bonusCycle = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(BonusCycle)));
        }
    }

    public int? BonusCyclePercent
    {
        get => _bonusCyclePercent;
        set
        {
            _bonusCyclePercent = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(BonusCyclePercent)));
        }
    }
}
