using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Opens the offer screen for a pool; answers true once the offer was sent.
/// </summary>
internal sealed class OfferApiRequest : ISectionApiRequest<OfferApiRequest, bool>, IApiRequestBase, IAsyncApiRequestBase
{
    public OfferApiRequest(CurrencyCode? token, string? poolId)
    {
        Token = token;
        PoolId = poolId;
    }

    public CurrencyCode? Token { get; }

    public string? PoolId { get; }
}
