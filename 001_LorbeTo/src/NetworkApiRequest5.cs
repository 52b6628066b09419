/*
 * Carries a network and a raw byte payload as one immutable request; the network is required at
 * construction, while the payload may be empty.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

internal sealed class NetworkApiRequest5 : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, NetworkApiRequest5, ValueTask<string>>
{
    #region Fields

    private readonly Network2 _network;
    private readonly ReadOnlyMemory<byte> _payload;

    #endregion

    #region Constructors

    public NetworkApiRequest5(Network2 network, ReadOnlyMemory<byte> payload)
    {
        Should.NotBeNull(network, nameof(network));
        _network = network;
        _payload = payload;
    }

    #endregion

    #region Properties

    public Network2 Network => _network;

    #endregion

    #region Methods

    /// <summary>
    /// Hands back the same memory the constructor received, so the caller sees a view of the
    /// original buffer rather than a copy of it.
    /// </summary>
    public ReadOnlyMemory<byte> GetPayload() => _payload;

    #endregion
}
