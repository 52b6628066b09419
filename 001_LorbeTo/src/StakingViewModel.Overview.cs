using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.ViewModels;
using Singulink.Numerics;

/// <summary>
/// The staking overview of a coin: what is staked, what is available to stake, the pool's rewards
/// (the rewards card's texts and commands), and the way to stake now or to the pools. Staking now
/// needs an amount available and the remote staking flag.
/// </summary>
internal sealed partial class StakingViewModel : DisposableBindableModelBase, ISection
{
    private static readonly PropertyChangedEventArgs PoolInfoArgs = new(nameof(PoolInfo));
    private static readonly PropertyChangedEventArgs CoinIconArgs = new(nameof(CoinIcon));
    private static readonly PropertyChangedEventArgs NameArgs = new(nameof(Name));
    private static readonly PropertyChangedEventArgs StakedArgs = new(nameof(Staked));
    private static readonly PropertyChangedEventArgs IsActiveArgs = new(nameof(IsActive));
    private static readonly PropertyChangedEventArgs AvailableToStakeArgs = new(nameof(AvailableToStake));
    private static readonly PropertyChangedEventArgs CanStakeNowArgs = new(nameof(CanStakeNow));
    private static readonly PropertyChangedEventArgs TeleportingEnabledArgs = new(nameof(TeleportingEnabled));

    /// <summary>The rewards texts that the inner rewards card computes and this view model shows.</summary>
    private static readonly HashSet<string> RewardsMembers =
        [nameof(LastRewards), nameof(LastRewardsTitle), nameof(NextRewards), nameof(NextRewardsPercent), nameof(RewardRate)];

    private readonly RewardsViewModel _rewards;
    private PoolInfo? _poolInfo;
    private BigDecimal? _availableToStakeRaw;
    private bool _stakeEnabled;
    private bool _teleportingEnabled;

    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.Interfaces, typeof(StakingViewModel))]
    public StakingViewModel(ObservableValue<PoolInfo?> poolInfo, ObservableValue<BigDecimal?> availableToStake)
    {
        _rewards = new RewardsViewModel();
        _rewards.PropertyChanged += OnRewardsChanged;
        _rewards.DisposeWith(this);

        AvailableToStakeCommand = this.Command<Unit>(_ => new CompositeCommandRequest(I18n.AvailableToStakeTooltip, null)).ToCommand();
        StakeCommand = SectionCommandExtensions.RequestCommand<bool>(this, _ => new StakeApiRequest(PoolInfo?.Token, PoolInfo?.PoolId), null, _ => CanStakeNow, null, null, null)
            .ToCommand();
        ViewPoolsCommand = this.Command<Unit>(_ => SectionRequests.Staking).ToCommand();

        // The remote flags decide whether staking is open and whether teleporting is offered.
        ApplicationExtensions.ObserveBool(IDordelixService<IDordelixApplication>.Instance, BoolObservableSource.StakingStakeEnabled, null, default)
            .SubscribeSafe(this, value => StakeEnabled = value, null, null)
            .DisposeWith(this, null);
        ApplicationExtensions.ObserveBool(IDordelixService<IDordelixApplication>.Instance, BoolObservableSource.StakingTeleportEnabled, null, default)
            .SubscribeSafe(this, value => TeleportingEnabled = value, null, null)
            .DisposeWith(this, null);

        this.Bind(s => s.PoolInfo).To(poolInfo, v => v.Value)
            .Bind(s => s.AvailableToStakeRaw).To(availableToStake, v => v.Value);
    }

    public PoolInfo? PoolInfo
    {
        get => _poolInfo;
        set
        {
            if (Equals(_poolInfo, value))
                return;
            _poolInfo = value;
            _rewards.PoolInfo = value;
            OnPropertyChanged(CoinIconArgs);
            OnPropertyChanged(NameArgs);
            OnPropertyChanged(StakedArgs);
            OnPropertyChanged(IsActiveArgs);
            OnPropertyChanged(AvailableToStakeArgs);
            OnPropertyChanged(PoolInfoArgs);
        }
    }

    public BigDecimal? AvailableToStakeRaw
    {
        get => _availableToStakeRaw;
        set
        {
            if (_availableToStakeRaw == value)
                return;
            _availableToStakeRaw = value;
            OnPropertyChanged(AvailableToStakeArgs);
            OnPropertyChanged(CanStakeNowArgs);
        }
    }

    public IconSource CoinIcon => PoolInfo?.Token.Icon ?? default(IconSource);

    public string? Name => PoolInfo?.Token.Name;

    /// <summary>True while something is staked in the pool.</summary>
    public bool IsActive => PoolInfo?.StakedAmount > BigDecimal.Zero;

    public string StakedTitle => I18n.StakedRaw;

    public string? Staked => PoolInfo == null ? null : FormatRewards(PoolInfo.Token, PoolInfo.StakedAmount);

    public LocalizedString AvailableToStakeTitle => I18n.AvailableToStake;

    /// <summary>The amount in the pool's token; nothing known reads as zero.</summary>
    public string? AvailableToStake => PoolInfo == null ? null : FormatRewards(PoolInfo.Token, AvailableToStakeRaw.GetValueOrDefault());

    public ICompositeCommand AvailableToStakeCommand { get; }

    public string? LastRewards => _rewards.LastRewards;

    public string? LastRewardsTitle => _rewards.LastRewardsTitle;

    public ICompositeCommand LastRewardsCommand => _rewards.LastRewardsCommand;

    public string? NextRewards => _rewards.NextRewards;

    /// <summary>How far the epoch has come, in percent; 0 without a pool.</summary>
    public int NextRewardsPercent => _rewards.NextRewardsPercent ?? 0;

    public LocalizedString NextRewardsTitle => _rewards.NextRewardsTitle;

    public string? RewardRate => _rewards.RewardRate;

    public LocalizedString RewardRateTitle => _rewards.RewardRateTitle;

    public ICompositeCommand RewardRateCommand => _rewards.RewardsCommand;

    public LocalizedString StakeNowTitle => I18n.StakeNow;

    public bool CanStakeNow => AvailableToStakeRaw > BigDecimal.Zero && StakeEnabled;

    public ICompositeCommand StakeCommand { get; }

    public LocalizedString ViewPoolsTitle => I18n.ViewPools;

    /// <summary>Opens the staking section, where the pools are listed.</summary>
    public ICompositeCommand ViewPoolsCommand { get; }

    public bool StakeEnabled
    {
        get => _stakeEnabled;
        private set
        {
            if (_stakeEnabled == value)
                return;
            _stakeEnabled = value;
            OnPropertyChanged(CanStakeNowArgs);
        }
    }

    public bool TeleportingEnabled
    {
        get => _teleportingEnabled;
        private set
        {
            if (_teleportingEnabled == value)
                return;
            _teleportingEnabled = value;
            OnPropertyChanged(TeleportingEnabledArgs);
        }
    }

    private void OnRewardsChanged(object? sender, PropertyChangedEventArgs args)
    {
        if (args.PropertyName != null && RewardsMembers.Contains(args.PropertyName))
            OnPropertyChanged(args);
    }
}
