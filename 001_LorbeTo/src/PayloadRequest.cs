/*
 * Async request carrying a non-null network and a pooled list of public-key payloads, both
 * returned unchanged through Network and GetPayloads.
 */
using System;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

internal sealed class PayloadRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, PayloadRequest, ValueTask<HashesResult>>
{
    private readonly Network2 _network;
    private readonly PooledReadOnlyList<ReadOnlyMemory<byte>> _publicKeys;

    /// <summary>
    /// Only the network is checked for null; publicKeys is stored as given.
    /// </summary>
    public PayloadRequest(Network2 network, PooledReadOnlyList<ReadOnlyMemory<byte>> publicKeys)
    {
        Should.NotBeNull(network, "network");
        _network = network;
        _publicKeys = publicKeys;
    }

    public Network2 Network => _network;

    public PooledReadOnlyList<ReadOnlyMemory<byte>> GetPayloads()
    {
        return _publicKeys;
    }
}
