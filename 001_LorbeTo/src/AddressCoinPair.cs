using VelvoTix;
using VelvoTix.Api.Interfaces;

/// <summary>
/// The activity of one coin of an address (TransactionApiHandler2), answered page by page.
/// </summary>
internal sealed class AddressCoinPair : ApiRequestBase2, IAsyncApiRequestBase, INetworkRequest,
    IApiRequestBase<ApiOwner, AddressCoinPair, ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>>>
{
    private readonly RequestOptions _options;

    public AddressCoinPair(Address address, Coin coin, RequestOptions options)
    {
        Should.NotBeNull(address, nameof(address));
        Should.NotBeNull(coin, nameof(coin));
        Address = address;
        Coin = coin;
        _options = options;
    }

    public Address Address { get; }

    public Coin Coin { get; }

    /// <summary>The network of the coin.</summary>
    public Network2 Network => Coin.Network;

    public RequestOptions GetCoinOptions() => _options;
}
