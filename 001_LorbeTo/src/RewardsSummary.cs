/// <summary>
/// The rewards of a list of addresses over a time frame: the cumulative and the daily series.
/// </summary>
internal sealed class RewardsSummary
{
    public RewardsSummary(RewardsAmounts cumulative, RewardsAmounts daily)
    {
        Cumulative = cumulative;
        Daily = daily;
    }

    public RewardsAmounts Cumulative { get; }

    public RewardsAmounts Daily { get; }
}
