using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The workflow section that WorkflowSectionApiRequest2 opens for a coin and one of its staking
/// offers; its result tells whether the workflow completed.
/// </summary>
internal sealed class CoinWorkflowSectionApiRequest : ISectionApiRequest<CoinWorkflowSectionApiRequest, bool>
{
    public CoinWorkflowSectionApiRequest(Coin coin, CoinRequestContext section)
    {
        Coin = coin;
        Section = section;
    }

    public Coin Coin { get; }

    public CoinRequestContext Section { get; }
}
