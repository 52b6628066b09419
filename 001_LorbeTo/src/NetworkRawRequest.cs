/*
 * Pairs a network with a raw byte payload as a request object; the constructor does no checks and
 * both values come back exactly as stored.
 */
using System;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

internal sealed class NetworkRawRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, INetworkRequest, IWrapper<Network2>
{
    private readonly ReadOnlyMemory<byte> _payload;
    private readonly Network2 _network;

    public NetworkRawRequest(Network2 network, ReadOnlyMemory<byte> payload)
    {
        _network = network;
        _payload = payload;
    }

    public ReadOnlyMemory<byte> GetPayload() => _payload;

    public Network2 Network => _network;
}
