using Singulink.Numerics;

/// <summary>
/// A withdrawal the user waits for in a staking pool (StakingApiProvider): the pool's id and its
/// asset's symbol, the member address, the amount in the coin's unit and the whole minutes until it
/// can be withdrawn (0 once it can).
/// </summary>
internal sealed class StakeEntry
{
    public StakeEntry(string poolId, string? symbol, Address address, BigDecimal amount, int minutesUntilAvailable)
    {
        PoolId = poolId;
        Symbol = symbol;
        Address = address;
        Amount = amount;
        MinutesUntilAvailable = minutesUntilAvailable;
    }

    public string PoolId { get; }

    public string? Symbol { get; }

    public Address Address { get; }

    public BigDecimal Amount { get; }

    public int MinutesUntilAvailable { get; }
}
