/*
 * Turns one pool's reward data into display texts and commands for a card section: the last
 * 24-hour rewards with their title, the reward rate, the time until the next rewards and a
 * progress percent. PoolInfo is the single input. Its setter clears the cached next-rewards text
 * and raises change notifications for the values computed from it. The constructor's bindings
 * rebuild the title, amount and rate texts whenever PoolInfo or RewardsHours changes. Formatting
 * delegates are created at first use in a nested class and shared by all instances.
 */
using System;
using LorbeTo.Localization;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.ViewModels;
using Singulink.Numerics;

internal sealed class RewardsViewModel : DisposableBindableModelBase, IHasReadOnlyVisibility, ISection, CardInfo, IPaddedSection
{
    #region Fields

    /// <summary>
    /// Cache for NextRewards. The Locale and PoolInfo setters reset it to null so the next read
    /// formats the text again.
    /// </summary>
    private string? _nextRewards;
    private ApplicationDecoratedItem? _locale;
    private string? _lastRewardsTitle;
    private string? _rewardRate;
    private string? _lastRewards;
    private PoolInfo? _poolInfo;

    #endregion

    #region Constructors

    public RewardsViewModel()
    {
        // The rate command explains the reward rate; the last-rewards command explains the last
        // rewards of the current pool.
        RewardsCommand = this.Command(CachedDelegates.rewardRateTooltipFactory ??= CachedDelegates.Instance.CreateRewardRateTooltip).ToCommand();
        LastRewardsCommand = this.Command<Unit>(RewardsTooltip).ToCommand();
        // Locale is assigned only here, so the next-rewards text uses the locale that is current
        // when the model is built.
        Locale = LocaleInfo.CurrentLocale;

        // The texts follow the pool: the title from its hours, the amount and rate from the pool.
        this.Bind(s => s.LastRewardsTitle).To(this, s => s.RewardsHours,
            hours => (CachedDelegates.lastRewardFormatter ??= CachedDelegates.Instance.FormatLastReward)(hours), null, true);
        this.Bind(s => s.LastRewards).To(this, s => s.PoolInfo,
            pool => (CachedDelegates.rewardAmountFormatter ??= CachedDelegates.Instance.FormatRewardAmount)(pool, pool?.Last24HRewards), null, true);
        this.Bind(s => s.RewardRate).To(this, s => s.PoolInfo,
            pool => (CachedDelegates.rewardRateFormatter ??= CachedDelegates.Instance.FormatRewardRate)(pool), null, true);
    }

    #endregion

    #region Properties

    public ICompositeCommand RewardsCommand { get; }

    public ICompositeCommand LastRewardsCommand { get; }

    public ApplicationDecoratedItem? Locale
    {
        get => _locale;
        private set
        {
            if (Equals(_locale, value)) return;
            _locale = value;
            // The cache is cleared before the notification is raised, so a listener that reads
            // NextRewards gets text formatted with the new locale.
            _nextRewards = null;
            OnPropertyChanged(PropertyChangedArgsCache.NextRewardsArgs);
            OnPropertyChanged(PropertyChangedArgsCache.LocaleArgs);
        }
    }

    public string? LastRewardsTitle
    {
        get => _lastRewardsTitle;
        private set
        {
            if (string.Equals(_lastRewardsTitle, value, StringComparison.Ordinal)) return;
            _lastRewardsTitle = value;
            OnPropertyChanged(PropertyChangedArgsCache.LastRewardsTitleArgs);
        }
    }

    public string? RewardRate
    {
        get => _rewardRate;
        private set
        {
            if (string.Equals(_rewardRate, value, StringComparison.Ordinal)) return;
            _rewardRate = value;
            OnPropertyChanged(PropertyChangedArgsCache.RewardRateArgs);
        }
    }

    public BigDecimal? LastRewardsRaw => PoolInfo?.Last24HRewards.Value;

    public LocalizedString RewardRateTitle => I18n.RewardRate;

    public LocalizedString NextRewardsTitle => I18n.NextRewards;

    /// <summary>
    /// Span is NextEpochTime minus LastEpochTime, in minutes; with no pool it is zero. For example,
    /// 1440 and 600 give 840 minutes, about 14 hours. The result is kept in _nextRewards until
    /// PoolInfo or Locale changes.
    /// </summary>
    public string? NextRewards => _nextRewards ??= Locale?
        .Format(TimeSpan.FromMinutes(PoolInfo?.NextEpochTime - PoolInfo?.LastEpochTime ?? 0), DurationFormat.Hours);

    /// <summary>
    /// Converts NextEpochTime from minutes to whole hours and rounds halves up. For example, 90
    /// minutes is 1.5 hours, which gives 2. With no pool the result is 0.
    /// </summary>
    public int RewardsHours => (int)Math.Round(TimeSpan.FromMinutes(PoolInfo?.NextEpochTime ?? 0).TotalHours, 0, MidpointRounding.AwayFromZero);

    public int? NextRewardsPercent
    {
        get
        {
            if (PoolInfo is null) return null;
            // The division truncates: a NextEpochTime of 1440 gives 14. A LastEpochTime of 600
            // then gives 600 / 14 = 42 by integer division.
            var onePercent = (int)(PoolInfo.NextEpochTime / 100d);
            // A NextEpochTime below 100 makes onePercent zero, so the method returns 0 instead of
            // dividing by zero.
            return onePercent > 0
                ? PoolInfo.LastEpochTime / onePercent
                : 0;
        }
    }

    public string? LastRewards
    {
        get => _lastRewards;
        private set
        {
            if (string.Equals(_lastRewards, value, StringComparison.Ordinal)) return;
            _lastRewards = value;
            OnPropertyChanged(PropertyChangedArgsCache.LastRewardsArgs);
        }
    }

    public PoolInfo? PoolInfo
    {
        get => _poolInfo;
        set
        {
            if (Equals(_poolInfo, value)) return;
            _poolInfo = value;
            // These notifications cover every value read from the pool. Without them, NextRewards,
            // RewardsHours, the percent and Visibility would show stale values, and the
            // RewardsHours binding would not refresh the title.
            _nextRewards = null;
            OnPropertyChanged(PropertyChangedArgsCache.LastRewardsRawArgs);
            OnPropertyChanged(PropertyChangedArgsCache.NextRewardsArgs);
            OnPropertyChanged(PropertyChangedArgsCache.RewardsHoursArgs);
            OnPropertyChanged(PropertyChangedArgsCache.NextRewardsPercentArgs);
            OnPropertyChanged(PropertyChangedArgsCache.VisibilityArgs);
            OnPropertyChanged(PropertyChangedArgsCache.PoolInfoArgs);
        }
    }

    public EdgeSpacing Padding => new EdgeSpacing(16);

    /// <summary>
    /// A section with no pool is hidden, so none of the pool-derived texts are shown while they are
    /// null.
    /// </summary>
    public SectionVisibility Visibility => PoolInfo != null ? SectionVisibility.Visible : SectionVisibility.Hidden;

    public CardKind2 CardType => CardKind2.Default2;

    #endregion

    #region Methods

    /// <summary>
    /// PoolInfo must be set when this command runs, because its Token is cast to Currency for the
    /// symbol. The tooltip joins that symbol with the rounded RewardsHours.
    /// </summary>
    private ISectionApiRequest<Unit> RewardsTooltip(object? _) =>
        new CompositeCommandRequest((CommandTarget)I18n.LastRewardTooltipFormat2Raw.Format(((Currency)PoolInfo!.Token).Symbol, RewardsHours), null);

    #endregion

    #region Nested types

    /// <summary>
    /// Each static delegate is filled through ??= on first use with a method of the single
    /// Instance. After that, every view model reuses the same delegate objects.
    /// </summary>
    private sealed class CachedDelegates
    {
        public static Func<object?, ISectionApiRequest<Unit>>? rewardRateTooltipFactory;
        public static Func<int, string?>? lastRewardFormatter;
        public static Func<PoolInfo?, BigDecimal?, string?>? rewardAmountFormatter;
        public static Func<PoolInfo?, string?>? rewardRateFormatter;
        public static readonly CachedDelegates Instance = new CachedDelegates();

        internal ISectionApiRequest<Unit> CreateRewardRateTooltip(object? _) =>
            new CompositeCommandRequest(I18n.RewardRatePoolTooltip, null);

        internal string? FormatLastReward(int hours) => I18n.LastReward24Format1Raw.Format(hours);

        internal string? FormatRewardAmount(PoolInfo? poolInfo, BigDecimal? last24HRewards)
        {
            if (poolInfo == null) return null;
            // A missing amount is formatted as the default BigDecimal value, so a set pool always
            // yields a text here.
            return DecimalFormatter.FormatAmount(poolInfo.Token, last24HRewards.GetValueOrDefault(), 2, null, null);
        }

        /// <summary>
        /// Returns null when there is no pool, which leaves RewardRate empty while the section is
        /// hidden.
        /// </summary>
        internal string? FormatRewardRate(PoolInfo? poolInfo)
        {
            if (poolInfo == null) return null;
            return DecimalFormatter.FormatPercent(poolInfo.RewardRate, false);
        }
    }

    #endregion
}
