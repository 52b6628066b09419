using VelvoTix;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal abstract partial class AddressBase : Address, INetworkRequest, IWrapper<Network2>, IKeyOwner, IDisplayable, IHasId<ItemKey>, ILazyMetadataOwner<ICompositeMetadataContext>,
    IMetadataOwner<ICompositeMetadataContext>, IEquatable<Address>, ICompositeMetadataOwner
{
    private readonly string _address;
    private readonly Network2 _network;
    private readonly AddressInfo _parentContext;
    private EnumFlags<AddressFlags> _options;
    private ICompositeMetadataContext? _metadata;

    protected AddressBase(string address, Network2 network, AddressInfo parentContext, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(address, nameof(address));
        Should.NotBeNull(network, nameof(network));
        _address = address;
        _network = network;
        _parentContext = parentContext;
        // Empty or null metadata is stored as null so the composite context is created only when
        // there is something to hold.
        _metadata = metadata.IsNullOrEmpty() ? null : CompositeMetadataContext.Create(metadata);
    }

    public string Address2 => _address;

    public EnumFlags<AddressFlags> Options
    {
        get => _options;
        set => _options = value;
    }

    public Network2 Network => _network;

    public virtual Icon2 Icon => Network.Icon;

    public AddressInfo ParentContext => _parentContext;

    ref ICompositeMetadataContext? ICompositeMetadataOwner.MetadataRaw => ref _metadata;

    /// <summary>
    /// Objects of different runtime types are never equal, even if they share an Id. Within the
    /// same type, equality falls back to Id.
    /// </summary>
    public override bool Equals(object? obj)
    {
        if (obj == null)
            return false;
        if (ReferenceEquals(this, obj))
            return true;
        if (obj.GetType() != GetType())
            return false;
        return Equals((Address)obj);
    }

    /// <summary>
    /// The hash uses Id alone, which stays consistent with Equals(Address) comparing Ids.
    /// </summary>
    public override int GetHashCode() => ((IHasId<ItemKey>)this).Id.GetHashCode();

    /// <summary>
    /// Unlike Equals(object), this overload does not check the runtime type, so two different
    /// Address subclasses with the same Id compare equal here.
    /// </summary>
    public bool Equals(Address? other)
    {
        if (other == null)
            return false;
        if (ReferenceEquals(this, other))
            return true;
        return ((IHasId<ItemKey>)this).Id == other.Id;
    }

    // The key of an address (its text within its network's id), the kind and bytes each address
    // format gives, and the origin of its key.
    private ItemKey _id;

    public ItemKey Id => _id.IsEmpty ? _id = new ItemKey(_address, _network.Id) : _id;

    /// <summary>The address as text.</summary>
    public string Value => _address;

    public EnumFlags<AddressFlags> Flags
    {
        get => _options;
        set => _options = value;
    }

    public abstract AddressType GetKind();

    /// <summary>The address's payload: the public key hash, account id or witness program it encodes.</summary>
    public abstract ReadOnlyMemory<byte> GetBytes();

    /// <summary>Whether the address is the one made from the given public key.</summary>
    public virtual bool IsMatchingPublicKey(ReadOnlySpan<byte> publicKey) => false;

    public AddressInfo GetAddressInfo() => _parentContext;

    public override string ToString() => _address;
}
