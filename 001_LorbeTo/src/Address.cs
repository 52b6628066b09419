using VelvoTix.Enums;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// An address on a network, keyed by its text within the network's id and shown with an icon.
/// </summary>
internal interface Address : INetworkRequest, IWrapper<Network2>, IKeyOwner, IIconModel, IHasId<ItemKey>, ILazyMetadataOwner<ICompositeMetadataContext>, IEquatable<Address>
{
    /// <summary>The address as text.</summary>
    string Value { get; }

    /// <summary>The address as text, as it is copied to the clipboard.</summary>
    string Raw => Value;

    EnumFlags<AddressFlags> Flags { get; set; }
}
