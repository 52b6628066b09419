// The JSON pieces (ResultJsonContext) name it BonusCycle, as a pool's bonus era is one: one type
// under two names.
global using BonusCycle = StakingArgs;

/// <summary>
/// The staking figures of an era that an answer carries next to its data: its start and end, and
/// its two rates.
/// </summary>
internal sealed class StakingArgs
{
    public DateTime? StartTime { get; init; }

    public DateTime? EndTime { get; init; }

    public decimal Primary { get; init; }

    public decimal Secondary { get; init; }
}
