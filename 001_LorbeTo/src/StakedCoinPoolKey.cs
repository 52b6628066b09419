using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Opens the staked pool of a coin (the pool an unstake left a remainder in).
/// </summary>
internal sealed class StakedCoinPoolKey : ISectionApiRequest<StakedCoinPoolKey, bool>, IApiRequestBase, IAsyncApiRequestBase
{
    public StakedCoinPoolKey(CoinInfo coin, string poolId)
    {
        Coin = coin;
        PoolId = poolId;
    }

    public CoinInfo Coin { get; }

    public string PoolId { get; }
}
