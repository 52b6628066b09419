/*
 * Section request naming a coin and a pool; it can produce the matching workflow section request.
 */
using VelvoTix;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class CoinPoolRequest : IHasNestedSectionApiRequest<CoinPoolRequest, bool>, IHasOpenHandlerSectionApiRequest<bool>
{
    private readonly Coin _coin;
    private readonly string _poolId;

    public CoinPoolRequest(Coin coin, string poolId)
    {
        // Both values are required because they are later handed unchanged to the workflow
        // request.
        Should.NotBeNull(coin, nameof(coin));
        Should.NotBeNull(poolId, nameof(poolId));
        _coin = coin;
        _poolId = poolId;
    }

    public Coin GetCoin() => _coin;
    public string GetPoolId() => _poolId;

    /// <summary>
    /// A new WorkflowSectionRequest3 is built on each call from the stored coin and pool id;
    /// metadata is not used.
    /// </summary>
    public ISectionApiRequest<bool>? TryGetWorkflowSectionRequest(IReadOnlyMetadataContext? metadata) => new WorkflowSectionRequest3(GetCoin(), GetPoolId());
}
