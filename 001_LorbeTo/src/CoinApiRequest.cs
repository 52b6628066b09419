using VelvoTix;
using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks whether a coin's staking offer is still available (OfferIdApiHandler); moved out of ClaimBeamWorkflow.cs.
/// </summary>
internal sealed class CoinApiRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase,
    IApiRequestBase<ApiOwner, CoinApiRequest, ValueTask<bool>>
{
    private readonly Coin _coin;
    private readonly CoinRequestContext _context;

    public CoinApiRequest(Coin coin, CoinRequestContext context)
    {
        Should.NotBeNull(coin, nameof(coin));
        _coin = coin;
        _context = context;
    }

    public Coin GetCoin() => _coin;

    public CoinRequestContext GetRequestContext() => _context;
}
