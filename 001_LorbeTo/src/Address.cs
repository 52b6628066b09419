using VelvoTix.Common.Interfaces;

/// <summary>
/// An address on a network, keyed by its text within the network's id and shown with an icon.
/// </summary>
internal interface Address : INetworkRequest, IWrapper<Network2>, IIconModel, IHasId<ItemKey>, IEquatable<Address>
{
    Network2 IWrapper<Network2>.Target => Network;
}
