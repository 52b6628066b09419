using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

/// <summary>
/// Asks a wallet for the networks it can add addresses on. With a key source, the networks that
/// source accepts; without one, the supported networks the wallet has no address on yet.
/// </summary>
internal sealed class GetNetworksRequest : IApiRequestBase<Wallet, GetNetworksRequest, ValueTask<PooledReadOnlyList<Network2>>>
{
    public GetNetworksRequest(ApiResponseSource? source)
    {
        Source = source;
    }

    public ApiResponseSource? Source { get; }
}
