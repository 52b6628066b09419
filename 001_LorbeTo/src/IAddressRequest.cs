using VelvoTix.Common.Interfaces;

/// <summary>
/// A request about one address; its network is the address's network.
/// </summary>
internal interface IAddressRequest : INetworkRequest, IWrapper<Address>
{
    Address Address { get; }

    Network2 INetworkRequest.Network => Address.Network;

    Address IWrapper<Address>.Target => Address;
}
