using Singulink.Numerics;

/// <summary>
/// A staking offer for a coin, as the staking state lists them (StakingApiProvider.CreateOffers) and
/// a coin's staking workflow opens for one (WorkflowSectionApiRequest2): its id, the pool's asset,
/// the user's address that made it, its rate, the liquidity still free and in total, and whether it
/// is full.
/// </summary>
internal sealed partial class CoinRequestContext
{
    public CoinRequestContext(long id, string? assetId, string? assetName, string? assetSymbol, Address address, decimal rate, BigDecimal available, BigDecimal liquidity, bool isFull)
    {
        Id = id;
        AssetId = assetId;
        AssetName = assetName;
        AssetSymbol = assetSymbol;
        Address = address;
        Rate = rate;
        Available = available;
        Liquidity = liquidity;
        IsFull = isFull;
    }

    public long Id { get; }

    public string? AssetId { get; }

    public string? AssetName { get; }

    public string? AssetSymbol { get; }

    public Address Address { get; }

    public decimal Rate { get; }

    /// <summary>Liquidity not yet taken.</summary>
    public BigDecimal Available { get; }

    public BigDecimal Liquidity { get; }

    public bool IsFull { get; }
}
