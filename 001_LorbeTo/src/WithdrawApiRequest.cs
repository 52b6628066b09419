using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Opens the unstake screen for a pool (UnstakeRequest, for the pool's coin); answers true once the
/// withdrawal was sent. A token that is no coin of a network, or no pool id, opens no screen.
/// </summary>
internal sealed class WithdrawApiRequest : IHasNestedSectionApiRequest<WithdrawApiRequest, bool>, IApiRequestBase, IAsyncApiRequestBase
{
    public WithdrawApiRequest(CurrencyCode? token, string? poolId)
    {
        Token = token;
        PoolId = poolId;
    }

    public CurrencyCode? Token { get; }

    public string? PoolId { get; }

    public ISectionApiRequest<bool>? TryGetWorkflowSectionRequest(IReadOnlyMetadataContext? metadata) =>
        Token is CoinInfo coin && PoolId != null ? new UnstakeRequest(coin, PoolId) : null;
}
