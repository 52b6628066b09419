/*
 * Drives a staking-pool section: it shows the pool's icon, staked balance and rewards for a chosen
 * interval, and it enables the stake, offer and withdraw commands. Pool data and the amount
 * available to stake come in through bindings to observable values. The three feature flags come
 * from app-wide subscriptions that are disposed along with the view model. Each setter ignores
 * unchanged values and then raises change notifications for every property derived from it, which
 * keeps bound views in step with CanStake, CanOffer, IsPositive, Visibility and the cached reward
 * text. The commands build their API requests from whatever PoolInfo is current when they run.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.ViewModels;
using Singulink.Numerics;

internal sealed partial class StakeViewModel : DisposableBindableModelBase, IHasReadOnlyValue<RewardInterval>, IHasReadOnlyVisibility, ISection, IPaddedSection, CardInfo
{
    private string? _lastRewards;
    private RewardInterval? _lastRewardInterval;
    private readonly ICompositeCommand _stakeCommand;
    private readonly ICompositeCommand _withdrawCommand;
    private readonly ICompositeCommand _offerCommand;
    private readonly ICompositeCommand _lastRewardsCommand;
    private BigDecimal _availableToStake;
    private string? _stakeBalanceTitle;
    private string? _stakedBalance;
    private PoolInfo? _poolInfo;
    private bool _stakeEnabled;
    private bool _offerEnabled;
    private bool _withdrawEnabled;

    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.Interfaces, typeof(StakeViewModel))]
    public StakeViewModel(ObservableValue<PoolInfo> poolInfo, ObservableValue<BigDecimal?> availableToStake)
    {
        // Stake, withdraw and offer each build a bool-result request from the current pool. The
        // reward-interval command writes its result into LastRewardInterval, which refreshes the
        // reward text, its sign and StakeBalanceTitle.
        _stakeCommand = SectionCommandExtensions.RequestCommand<bool>(this, GetStakeRequest, null, null, null, null, null).ToCommand();
        _withdrawCommand = SectionCommandExtensions.RequestCommand<bool>(this, GetWithdrawRequest, null, null, null, null, null).ToCommand();
        _offerCommand = SectionCommandExtensions.RequestCommand<bool>(this, GetOfferRequest, null, null, null, null, null).ToCommand();
        _lastRewardsCommand = SectionCommandExtensions.RequestCommand<RewardInterval>(this, GetLastRewardsRequest, interval => LastRewardInterval = interval, null, null, null, null).ToCommand();

        // Each subscription feeds one private Enabled setter. DisposeWith ties the subscription's
        // lifetime to this view model, so updates stop once it is disposed.
        ApplicationExtensions.ObserveBool(IDordelixService<IDordelixApplication>.Instance, BoolObservableSource.StakingWithdrawEnabled, null, default)
            .SubscribeSafe(this, value => WithdrawEnabled = value, null, null)
            .DisposeWith(this, null);
        ApplicationExtensions.ObserveBool(IDordelixService<IDordelixApplication>.Instance, BoolObservableSource.StakingOfferEnabled, null, default)
            .SubscribeSafe(this, value => OfferEnabled = value, null, null)
            .DisposeWith(this, null);
        ApplicationExtensions.ObserveBool(IDordelixService<IDordelixApplication>.Instance, BoolObservableSource.StakingStakeEnabled, null, default)
            .SubscribeSafe(this, value => StakeEnabled = value, null, null)
            .DisposeWith(this, null);

        // StakeBalanceTitle is reformatted whenever LastRewardInterval changes. StakedBalance
        // follows the pool and becomes null when the pool is null.
        this.Bind(s => s.PoolInfo).To(poolInfo, v => v.Value)
            .Bind(s => s.AvailableToStake).To(availableToStake, v => v.Value)
            .Bind(s => s.StakeBalanceTitle).To(this, s => s.LastRewardInterval, interval => DordelixExtensions.Format(I18n.StakedBalanceFormat1Raw, interval.GetTitle()), null, true)
            .Bind(s => s.StakedBalance).To(poolInfo, v => v.Value, pool => pool == null ? null : DecimalFormatter.Format(pool.StakedAmount), null, true);
    }

    public ICompositeCommand StakeCommand => _stakeCommand;

    public ICompositeCommand WithdrawCommand => _withdrawCommand;

    public ICompositeCommand OfferCommand => _offerCommand;

    public ICompositeCommand LastRewardsCommand => _lastRewardsCommand;

    public BigDecimal AvailableToStake
    {
        get => _availableToStake;
        set
        {
            // CanStake and CanOffer both require a positive available amount, so they are notified
            // along with the property itself.
            if (_availableToStake == value)
                return;
            _availableToStake = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.CanStakeArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.CanOfferArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.AvailableToStakeArgs);
        }
    }

    public LocalizedString StakeTitle => I18n.Stake;

    public LocalizedString OfferTitle => I18n.Offer;

    public LocalizedString WithdrawTitle => I18n.Unstake;

    public IconSource Icon => PoolInfo?.Token.Icon ?? default(IconSource);

    public string? StakeBalanceTitle
    {
        get => _stakeBalanceTitle;
        private set
        {
            // Ordinal comparison skips notifications when the new text is identical to the old.
            if (string.Equals(_stakeBalanceTitle, value, StringComparison.Ordinal))
                return;
            _stakeBalanceTitle = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.StakeBalanceTitleArgs);
        }
    }

    public string? StakedBalance
    {
        get => _stakedBalance;
        private set
        {
            if (string.Equals(_stakedBalance, value, StringComparison.Ordinal))
                return;
            _stakedBalance = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.StakedBalanceArgs);
        }
    }

    /// <summary>
    /// Three states: null when LastRewardsRaw equals zero, true when it is above zero, and false
    /// when it is below. For example, -0.5 gives false.
    /// </summary>
    public bool? IsPositive => LastRewardsRaw == BigDecimal.Zero ? null : LastRewardsRaw > BigDecimal.Zero;

    public PoolInfo? PoolInfo
    {
        get => _poolInfo;
        set
        {
            if (Equals(_poolInfo, value))
                return;
            // Clearing the cached text directly, rather than through the LastRewards setter, makes
            // the next read re-format rewards for the new pool. A chosen _lastRewardInterval is
            // kept; only the fallback interval depends on the pool.
            _poolInfo = value;
            _lastRewards = null;
            this.OnPropertyChanged(PropertyChangedArgsCache.IconArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.LastRewardsArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.LastRewardsRawArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.IsPositiveArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.CanStakeArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.CanOfferArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.LastRewardIntervalArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.ValueArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.VisibilityArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.PoolInfoArgs);
        }
    }

    public string? LastRewards
    {
        // Formats lazily and caches the result. If the formatter returns null, nothing is cached
        // and it runs again on the next read.
        get => _lastRewards ??= StakingViewModel.FormatRewards(PoolInfo?.Token, LastRewardsRaw);
        private set
        {
            if (string.Equals(_lastRewards, value, StringComparison.Ordinal))
                return;
            _lastRewards = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.LastRewardsArgs);
        }
    }

    /// <summary>
    /// The null-conditional status check comes before IsFull, so a null pool yields false before
    /// IsFull is reached. For example, available 10 with an open, non-full pool still gives false
    /// while StakeEnabled is off.
    /// </summary>
    public bool CanStake => AvailableToStake > BigDecimal.Zero && (PoolInfo?.Status.IsOpen() ?? false) && !PoolInfo.IsFull() && StakeEnabled;

    /// <summary>
    /// Unlike CanStake, offering is also allowed when the pool status is Blocked, and it does not
    /// check whether the pool is full.
    /// </summary>
    public bool CanOffer => AvailableToStake > BigDecimal.Zero && PoolInfo != null &&
                            (PoolInfo.Status.IsOpen() || PoolInfo.Status == PoolStatusValue.Blocked) && OfferEnabled;

    public bool CanWithdraw => WithdrawEnabled;

    public RewardInterval LastRewardInterval
    {
        // Uses the interval chosen through LastRewardsCommand if one was set. Otherwise it falls
        // back to the interval of the pool's first reward entry, and then to
        // RewardInterval.Default.
        get => _lastRewardInterval ?? PoolInfo?.Rewards?.ElementAtOrDefault(0).Interval ?? RewardInterval.Default;
        private set
        {
            if (Equals(_lastRewardInterval, value))
                return;
            _lastRewardInterval = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.LastRewardsRawArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.IsPositiveArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.LastRewardsArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.ValueArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.LastRewardIntervalArgs);
            // Setting LastRewards to null drops the cached text, so the next read formats the
            // rewards for the newly chosen interval.
            LastRewards = null;
        }
    }

    public bool StakeEnabled
    {
        get => _stakeEnabled;
        // Set only by the StakingStakeEnabled subscription in the constructor.
        private set
        {
            if (_stakeEnabled == value)
                return;
            _stakeEnabled = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.CanStakeArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.StakeEnabledArgs);
        }
    }

    public bool OfferEnabled
    {
        get => _offerEnabled;
        private set
        {
            if (_offerEnabled == value)
                return;
            _offerEnabled = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.CanOfferArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.OfferEnabledArgs);
        }
    }

    public bool WithdrawEnabled
    {
        get => _withdrawEnabled;
        private set
        {
            if (_withdrawEnabled == value)
                return;
            _withdrawEnabled = value;
            this.OnPropertyChanged(PropertyChangedArgsCache.CanWithdrawArgs);
            this.OnPropertyChanged(PropertyChangedArgsCache.WithdrawEnabledArgs);
        }
    }

    public EdgeSpacing Padding => new EdgeSpacing(16);

    public RewardInterval Value => LastRewardInterval;

    /// <summary>
    /// A lifted comparison gives false for a null pool or for a staked amount of zero or less, and
    /// the bool is then converted to a visibility value.
    /// </summary>
    public SectionVisibility Visibility => (SectionVisibility)(PoolInfo?.StakedAmount > BigDecimal.Zero);

    public CardKind2 CardType => CardKind2.Default2;

    private ISectionApiRequest<bool> GetStakeRequest(object _)
    {
        // Token and pool id may be null here when no pool is set.
        return new StakeApiRequest(PoolInfo?.Token, PoolInfo?.PoolId);
    }

    private ISectionApiRequest<bool> GetWithdrawRequest(object _)
    {
        // Requires PoolInfo to be set. With a null pool this throws NullReferenceException, and
        // unlike CanOffer, CanWithdraw does not check for a pool.
        return new WithdrawApiRequest(PoolInfo!.Token, PoolInfo.PoolId);
    }

    private ISectionApiRequest<bool> GetOfferRequest(object _)
    {
        // Requires PoolInfo to be set. CanOffer already returns false without a pool.
        return new OfferApiRequest(PoolInfo!.Token, PoolInfo.PoolId);
    }
}
