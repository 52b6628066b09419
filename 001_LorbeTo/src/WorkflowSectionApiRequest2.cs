/*
 * Holds a coin and a section context for a workflow request. The coin can be replaced after
 * construction, but the section cannot. TryGetWorkflowSectionRequest builds a new
 * CoinWorkflowSectionApiRequest from the current values on each call.
 */
using VelvoTix;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class WorkflowSectionApiRequest2 : IHasNestedSectionApiRequest<WorkflowSectionApiRequest2, bool>, IHasOpenHandlerSectionApiRequest<bool>
{
    #region Fields

    private Coin _coin = null!;
    private readonly CoinRequestContext _section;

    #endregion

    #region Constructors

    public WorkflowSectionApiRequest2(Coin coin, CoinRequestContext section)
    {
        // A null coin is rejected here; SetCoin does no check of its own.
        Should.NotBeNull(coin);
        SetCoin(coin);
        _section = section;
    }

    #endregion

    #region Methods

    public Coin GetCoin() => _coin;

    public void SetCoin(Coin coin) => _coin = coin;

    public CoinRequestContext GetSection() => _section;

    public ISectionApiRequest<bool> TryGetWorkflowSectionRequest(IReadOnlyMetadataContext? metadata) =>
        new CoinWorkflowSectionApiRequest(GetCoin(), GetSection());

    #endregion
}
