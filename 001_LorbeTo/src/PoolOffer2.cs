using System.Numerics;
using Singulink.Numerics;

/// <summary>
/// An offer of a staking pool, as PoolOffersApiComponent reads it: its id, its rate and the amount it
/// holds in the coin's units.
/// </summary>
internal sealed class PoolOffer2
{
    public PoolOffer2(BigInteger id, decimal rate, BigDecimal amount)
    {
        Id = id;
        Rate = rate;
        Amount = amount;
    }

    public BigInteger Id { get; }

    public decimal Rate { get; }

    public BigDecimal Amount { get; }
}
