/*
 * Represents an account address built from a public key, a key version and a blockchain network.
 * The constructor checks its inputs, caches the key's identity, marks the flags as an account and
 * keeps metadata only when some was given. Equality and hashing use the IHasId<ItemKey> Id, while
 * HasPublicKey compares raw key bytes. Display text is formatted from the key once and cached.
 * LoadFromString parses text with the same kind of key and asks the network for a new address
 * marked as derived.
 */
using System.Runtime.InteropServices;
using System.Text;
using VelvoTix;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal sealed class WalletAccount : TokenContract, Address, INetworkRequest, IDisplayable, ICompositeMetadataOwner, IEquatable<Address>
{
    #region Fields

    private readonly BlockchainNetwork _network;
    private readonly ErrorRequest _publicKey;
    private readonly KeyVersion _version;
    private readonly AddressInfo _identity;
    /// <summary>
    /// Null until metadata is supplied; the ref-returning MetadataRaw lets the owner interface
    /// assign it in place later.
    /// </summary>
    private ICompositeMetadataContext? _metadata;
    /// <summary>
    /// Filled on the first GetDisplayText call and reused after that.
    /// </summary>
    private string? _displayText;

    #endregion

    #region Constructors

    public WalletAccount(ErrorRequest publicKey, KeyVersion version, BlockchainNetwork network, IReadOnlyMetadataContext? metadata = null)
    {
        Should.NotBeNull(publicKey, nameof(publicKey));
        Should.NotBeNull(version, nameof(version));
        Should.NotBeNull(network, nameof(network));
        // The version must also report itself valid, not just be non-null.
        Should.BeValid(version.IsValid(), nameof(version));
        _identity = ((IKeyOwner)publicKey).GetIdentity();
        _publicKey = publicKey;
        _version = version;
        _network = network;
        // The Account flag is added to whatever AccountFlags already holds.
        AccountFlags |= AddressFlags.Account;
        // Null or empty metadata leaves the field null instead of creating an empty context.
        _metadata = metadata.IsNullOrEmpty() ? null : CompositeMetadataContext.Create(metadata!);
    }

    #endregion

    #region Properties

    public ReadOnlyMemory<byte> PublicKeyBytes => ((ApiResult3)GetPublicKey()).GetBytes();

    public EnumFlags<AddressFlags> AccountFlags { get; set; }

    public Icon2 Icon => ((IDisplayable)GetNetwork()).Icon;

    public AddressInfo Identity => _identity;

    ref ICompositeMetadataContext? ICompositeMetadataOwner.MetadataRaw => ref _metadata;

    Network2 INetworkRequest.Network => GetNetwork();

    #endregion

    #region Methods

    public BlockchainNetwork GetNetwork() => _network;

    public AddressType GetTypedVersion() => (AddressType)GetVersion();

    public string GetDisplayText() => _displayText ??= CreateDisplayText();

    public ErrorRequest GetPublicKey() => _publicKey;

    public KeyVersion GetVersion() => _version;

    public override bool Equals(object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        // Through object, only another instance of this exact type can match; Equals(Address)
        // below compares any Address by Id.
        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((Address)obj);
    }

    public override string ToString() => GetDisplayText();

    /// <summary>
    /// Hashes the same Id that Equals compares, so equal addresses give equal hash codes.
    /// </summary>
    public override int GetHashCode() => ((IHasId<ItemKey>)this).Id.GetHashCode();

    /// <summary>
    /// Compares byte for byte; a span of a different length never matches.
    /// </summary>
    public bool HasPublicKey(ReadOnlySpan<byte> publicKey) => ((ApiResult3)GetPublicKey()).GetBytes().Span.SequenceEqual(publicKey);

    public bool Equals(Address? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        return ((IHasId<ItemKey>)this).Id == ((IHasId<ItemKey>)other).Id;
    }

    public Address? LoadFromString(ReadOnlySpan<char> value)
    {
        // The parser is the current key's own type, and the parsed key is disposed when the method
        // returns, after CreateAddress has used it.
        using var publicKey = ((IKeyParser<ErrorRequest>)GetPublicKey()).Parse(value);
        if (publicKey is null)
        {
            return null;
        }

        var address = GetNetwork().CreateAddress(publicKey, GetVersion());
        // The Derived flag marks an address produced from text rather than constructed directly.
        address.Flags |= AddressFlags.Derived;
        return address;
    }

    private string CreateDisplayText()
    {
        // The handle is disposed after the finally block has released its buffer.
        using var handle = ((IResponseConverter)GetPublicKey()).Format(GetVersion());
        var buffer = handle.GetBuffer();
        try
        {
            // For Utf16 output the bytes are reinterpreted as chars, so 8 bytes give 4 chars; any
            // other kind is decoded as UTF-8.
            if (handle.GetKind() == ApiTargetKind.Utf16)
            {
                return new string(MemoryMarshal.Cast<byte, char>(buffer.Span));
            }

            return Encoding.UTF8.GetString(buffer.Span);
        }
        finally
        {
            // The buffer is released even when building the string throws.
            buffer.Release();
        }
    }

    #endregion
}
