/*
 * Pairs an Address with its Wallet, a display name and a creation time. It is built either by
 * looking the wallet up from the address or from values the caller supplies. Equality compares
 * wallet, address and name.
 */
using VelvoTix;
using VelvoTix.Common.Interfaces;

internal sealed class NamedWalletAddress : AddressItem, IEquatable<AddressItem>, IHasName, IAddressRequest, INetworkRequest
{
    private readonly Wallet _wallet;
    private readonly DateTime _createdAt;

    /// <summary>
    /// The wallet is looked up from the address, and the name is the address's own name, falling
    /// back to the wallet's name.
    /// </summary>
    public NamedWalletAddress(Address address)
    {
        Should.NotBeNull(address);
        _wallet = ApiRequestChecks.FindWallet(address);
        // This must follow the _wallet assignment above, because GetWallet() reads that field to
        // supply the fallback name.
        Name = ApiRequestChecks.GetNameOrDefault(address, ApiRequestChecks.GetNameOrDefault(GetWallet(), null));
        Address = address;
        // This constructor takes local DateTime.Now, while the other one asks
        // ShellRefreshHelper.GetNow() when no time is given.
        _createdAt = DateTime.Now;
    }

    public NamedWalletAddress(string name, Wallet wallet, Address address, DateTime? createdAt = null)
    {
        Should.NotBeNull(name);
        Should.NotBeNull(wallet);
        Should.NotBeNull(address);
        Name = name;
        _wallet = wallet;
        Address = address;
        _createdAt = createdAt.GetValueOrDefault(ShellRefreshHelper.GetNow());
    }

    public Address Address { get; }

    public string Name { get; }

    public Wallet GetWallet()
    {
        return _wallet;
    }

    public DateTime GetCreatedAt()
    {
        return _createdAt;
    }

    /// <summary>
    /// Any AddressItem can be equal, not just a NamedWalletAddress; other objects are never equal.
    /// </summary>
    public override bool Equals(object? obj)
    {
        return ReferenceEquals(this, obj) || obj is AddressItem address && Equals(address);
    }

    public override int GetHashCode()
    {
        // Name is left out of the hash. This still agrees with Equals, because equal items share
        // wallet and address and so hash the same.
        return HashCode.Combine(GetWallet(), Address);
    }

    public bool Equals(AddressItem? other)
    {
        return ReferenceEquals(this, other) || other is not null && GetWallet().Equals(other.Wallet) && Address.Equals(other.Address) &&
               Name.Equals(other.Name);
    }
}
