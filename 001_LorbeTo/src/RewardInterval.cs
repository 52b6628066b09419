using LorbeTo.Localization;

/// <summary>
/// The period staking rewards are summed over; the stake card shows the rewards of the one the
/// user picked, the first of the pool's otherwise.
/// </summary>
internal sealed class RewardInterval
{
    /// <summary>The last day (24 hours), used while the pool gives no rewards.</summary>
    public static readonly RewardInterval Default = new(I18n.LastDay24h);

    private readonly LocalizedString _title;

    public RewardInterval(LocalizedString title)
    {
        _title = title;
    }

    public string GetTitle() => _title.ToString();
}
