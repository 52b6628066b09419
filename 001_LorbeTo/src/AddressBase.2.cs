using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;

/// <summary>
/// The rest of AddressBase: the key of an address (its text within its network's id), the kind
/// and bytes each address format gives, and the origin of its key.
/// </summary>
internal abstract partial class AddressBase
{
    private ItemKey _id;

    public ItemKey Id => _id.IsEmpty ? _id = new ItemKey(_address, ((IHasId<string>)_network).Id) : _id;

    /// <summary>The address as text.</summary>
    public string bksg => _address;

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
