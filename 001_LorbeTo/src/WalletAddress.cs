/*
 * Wraps a 96-byte Sr25519 key handle with client info, hands out slices of it and produces Sr25519
 * signatures through Sign. Accessors that read the key call EnsureNotDisposed first, and
 * ReleaseResources disposes the handle after the base releases its own state. The identifier is
 * computed once on first read and cached. GetAddress falls back to that identifier when the
 * supplied ClientInfo is empty.
 */
using VelvoTix;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal sealed class WalletAddress : KeyCodecBase, Cipher, ApiKey, IKeyOwner, IHasDisposedState, IDisposable, ILazyMetadataOwner<IMetadataContext>,
    IMetadataOwner<IMetadataContext>, IHasId<string>
{
    private ApiHandle _key;
    private readonly ClientInfo _info;
    /// <summary>
    /// Cached ComputeId result, set on the first read of Id.
    /// </summary>
    private string? _id;

    public WalletAddress(ApiHandle key, ClientInfo info, IReadOnlyMetadataContext? metadata = null) : base(metadata)
    {
        // Only an Sr25519 handle of length 96 is accepted; the slices at offset 64 depend on that
        // length.
        Should.BeValid(IsValidKey(key), "key");
        _key = key;
        _info = info;
    }

    public string Id
    {
        get
        {
            EnsureNotDisposed();
            return _id ??= ComputeId();
        }
    }

    public ClientInfo GetAddress()
    {
        if (_info.IsEmpty)
            return new ClientInfo(Id, null);
        return _info;
    }

    public ApiHandle GetKey()
    {
        EnsureNotDisposed();
        return _key;
    }

    public ApiHandle GetPublicKey()
    {
        EnsureNotDisposed();
        // The first 64 of the 96 bytes.
        return _key.Slice(0, 64);
    }

    public static bool IsValidKey(ApiHandle key) => key.GetKind() == ApiTargetKind.Sr25519 && key.GetLength() == 96;

    public static bool IsValidKey(ReadOnlySpan<byte> key) => key.Length == 96;

    public override bool IsSupportedType(ManagedType type) => type == ManagedType.PublicKey;

    public override ApiResult3 GetSignature(ManagedType type)
    {
        Should.BeValid(IsSupportedType(type), "type");
        var buffer = new byte[32];
        // Copies the bytes from offset 64 to the end, 32 for a valid key, into a new buffer typed
        // PublicKey and tagged with GetAddress().
        _key.Slice(64).CopyTo(buffer);
        return new TypedBuffer(buffer, ManagedType.PublicKey, GetAddress(), null);
    }

    public override int GetSignature(ManagedType type, Span<byte> destination)
    {
        Should.BeValid(IsSupportedType(type), "type");
        _key.Slice(64).CopyTo(destination);
        // Reports 32, the tail length after offset 64 in a 96-byte key.
        return 32;
    }

    public override ApiKey Clone()
    {
        // The key passes through KeyUtils.Copy, and metadata is copied into a new context only
        // when values exist; CopyState then moves the remaining state across.
        var clone = new WalletAddress(KeyUtils.Copy(_key), _info, HasMetadataValues() ? new MetadataContext(Metadata) : null);
        CopyState(this, clone);
        return clone;
    }

    public bool IsSignatureTypeSupported(ApiConstants signatureType) => signatureType == ApiConstants.Sr25519;

    public int ComputeSignature(ApiConstants signatureType, ReadOnlySpan<byte> data, Span<byte> destination)
    {
        Should.BeValid(signatureType == ApiConstants.Sr25519, "signatureType");
        // Any signature type but Sr25519 fails validation before Sign runs.
        return Sign(_key, signatureType, data, destination);
    }

    /// <summary>
    /// The explicit Cipher members route through the same Sr25519 check and signing path.
    /// </summary>
    bool Cipher.IsSupportedFormat(ApiConstants format) => IsSignatureTypeSupported(format);

    int Cipher.Encode(ApiConstants format, ReadOnlySpan<byte> message, Span<byte> signature) => ComputeSignature(format, message, signature);

    protected override AddressInfo CreateKeyInfo() => GetAddress().ToAddressInfo();

    protected override void ReleaseResources()
    {
        base.ReleaseResources();
        _key.Dispose();
    }
}
