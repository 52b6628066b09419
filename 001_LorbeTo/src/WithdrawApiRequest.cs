using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Opens the unstake screen for a pool; answers true once the withdrawal was sent.
/// </summary>
internal sealed class WithdrawApiRequest : ISectionApiRequest<WithdrawApiRequest, bool>, IApiRequestBase, IAsyncApiRequestBase
{
    public WithdrawApiRequest(CurrencyCode? token, string? poolId)
    {
        Token = token;
        PoolId = poolId;
    }

    public CurrencyCode? Token { get; }

    public string? PoolId { get; }
}
