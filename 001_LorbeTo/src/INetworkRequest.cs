// The app's files also name INetworkRequest IQuoteable: one type under two names.
global using IQuoteable = INetworkRequest;

/// <summary>
/// Something that belongs to one network: a coin, an address, an asset, a request about them.
/// </summary>
internal interface INetworkRequest : VelvoTix.Common.Interfaces.IWrapper<Network2>
{
    Network2 Network { get; }

    // A request that wraps its network hands it on as its target.
    Network2 VelvoTix.Common.Interfaces.IWrapper<Network2>.Target => Network;
}
