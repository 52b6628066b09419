/*
 * A read-only struct request that holds one Coin passed in.
 */
using VelvoTix.Api.Interfaces;

internal readonly struct ValueApiRequest : IApiRequestBase, IApiAddress
{
    private readonly Coin _coin;

    public ValueApiRequest(Coin coin)
    {
        _coin = coin;
    }
}
