using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The workflow section that a coin pool's section request (CoinPoolRequest) opens for the coin and
/// the pool id; its result tells whether the workflow completed.
/// </summary>
internal sealed class WorkflowSectionRequest3 : ISectionApiRequest<WorkflowSectionRequest3, bool>
{
    public WorkflowSectionRequest3(Coin coin, string poolId)
    {
        Coin = coin;
        PoolId = poolId;
    }

    public Coin Coin { get; }

    public string PoolId { get; }
}
