using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Opens the stake screen for a pool; answers true once a stake was sent. Without a pool the token and pool id are null.
/// </summary>
internal sealed class StakeApiRequest : ISectionApiRequest<StakeApiRequest, bool>, IApiRequestBase, IAsyncApiRequestBase
{
    public StakeApiRequest(CurrencyCode? token, string? poolId)
    {
        Token = token;
        PoolId = poolId;
    }

    public CurrencyCode? Token { get; }

    public string? PoolId { get; }
}
