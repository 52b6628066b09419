using System;
using System.Threading;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.EC;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Math;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The base of the app's key objects: metadata made on first use, disposal once, an id, and the
/// secp256k1 work on key bytes (public keys, signatures, conversions between key kinds). The
/// subclasses name the same members differently; each pair below is one member under two names,
/// a subclass overrides one of them.
/// </summary>
internal abstract class KeyCodecBase : ApiKey, IHasDisposedState, ILazyMetadataOwner<IMetadataContext>
{
    internal static readonly X9ECParameters Curve = CustomNamedCurves.GetByName("secp256k1");
    private static readonly ECDomainParameters Domain = new(Curve.Curve, Curve.G, Curve.N, Curve.H);

    private IMetadataContext? _metadata;
    private string? _id;
    private int _disposed;

    protected KeyCodecBase(IReadOnlyMetadataContext? metadata)
    {
        if (metadata != null)
            _metadata = new MetadataContext(metadata);
    }

    public IMetadataContext Metadata => _metadata ?? Interlocked.CompareExchange(ref _metadata, new MetadataContext((IReadOnlyMetadataContext?)null), null) ?? _metadata;

    public bool IsDisposed => _disposed != 0;

    public virtual bool IsSupported(ManagedType type) => CanAccept(type);

    public virtual bool CanAccept(ManagedType type) => IsValid(type);

    public virtual bool IsValid(ManagedType type) => IsSupportedType(type);

    public virtual bool IsSupportedType(ManagedType type) => IsSupported(type);

    public virtual ApiResult3 CreateMessage(ManagedType type) => Convert(type);

    public virtual ApiResult3 Convert(ManagedType type) => CreateSigningContext(type);

    public virtual ApiResult3 CreateSigningContext(ManagedType type) => GetSignature(type);

    public virtual ApiResult3 GetSignature(ManagedType type) => CreateMessage(type);

    public virtual int WriteMessage(ManagedType type, Span<byte> key) => ConvertInto(type, key);

    public virtual int ConvertInto(ManagedType type, Span<byte> destination) => WriteSignature(type, destination);

    public virtual int WriteSignature(ManagedType type, Span<byte> destination) => GetSignature(type, destination);

    public virtual int GetSignature(ManagedType type, Span<byte> destination) => WriteMessage(type, destination);

    public abstract ApiKey Clone();

    public AddressInfo GetAddressInfo() => CreateEntry();

    public void Dispose()
    {
        if (Interlocked.Exchange(ref _disposed, 1) == 0)
            OnDisposed();
    }

    /// <summary>
    /// The secp256k1 private key of a handle (32 bytes, or 33 with a trailing flag byte) as a number.
    /// </summary>
    public static BigInteger GetPrivateKeyValue(ApiHandle privateKey)
    {
        var buffer = privateKey.Rent();
        try
        {
            return new BigInteger(1, buffer.Memory.Span.Slice(0, 32).ToArray());
        }
        finally
        {
            buffer.Release();
        }
    }

    /// <summary>The public key of the kind type made from a private key.</summary>
    public static ReadOnlyMemory<byte> DerivePublicKey(ApiHandle privateKey, ManagedType type)
    {
        var result = new byte[65];
        return result.AsMemory(0, DerivePublicKey(privateKey, type, result));
    }

    public static int DerivePublicKey(ApiHandle privateKey, ManagedType type, Span<byte> key)
    {
        if (type != ManagedType.Default)
            throw new NotSupportedException(type.ToString());
        var publicKey = Curve.G.Multiply(GetPrivateKeyValue(privateKey)).Normalize().GetEncoded(false);
        publicKey.CopyTo(key);
        return publicKey.Length;
    }

    /// <summary>
    /// Signs a message hash with a private key: deterministic ECDSA (RFC 6979), r then s, with s
    /// in its low form, then the recovery id when the destination has room. Returns the length written.
    /// </summary>
    public static int SignEcdsa(ApiHandle privateKey, ApiConstants format, ReadOnlySpan<byte> message, Span<byte> signature)
    {
        if (format != ApiConstants.Ecdsa)
            throw new NotSupportedException(format.ToString());
        var signer = new ECDsaSigner(new HMacDsaKCalculator(new Sha256Digest()));
        signer.Init(true, new ECPrivateKeyParameters(GetPrivateKeyValue(privateKey), Domain));
        var rs = signer.GenerateSignature(message.ToArray());
        var s = rs[1];
        if (s.CompareTo(Curve.N.ShiftRight(1)) > 0)
            s = Curve.N.Subtract(s);
        WriteUnsigned(rs[0], signature.Slice(0, 32));
        WriteUnsigned(s, signature.Slice(32, 32));
        if (signature.Length < 65 || message.Length != 32)
            return 64;
        // Room for the recovery id (EVM, substrate ECDSA): the one of 0 and 1 that recovers this key.
        var publicKey = Curve.G.Multiply(GetPrivateKeyValue(privateKey)).Normalize().GetEncoded(false);
        for (byte v = 0; v < 2; v++)
        {
            signature[64] = v;
            if (KeyCodecBase.Decode(signature, message) is TypedBuffer recovered && recovered.Data.Span.SequenceEqual(publicKey))
                return 65;
        }

        throw new InvalidOperationException("The signature recovers no key.");
    }

    private static void WriteUnsigned(BigInteger value, Span<byte> destination)
    {
        var bytes = value.ToByteArrayUnsigned();
        destination.Clear();
        bytes.CopyTo(destination.Slice(destination.Length - bytes.Length));
    }

    public static bool IsConvertible(ManagedType from, ManagedType to) => from == to;

    public static ReadOnlyMemory<byte> ConvertBytes(ReadOnlySpan<byte> data, ManagedType from, ManagedType to)
    {
        var result = new byte[data.Length];
        return result.AsMemory(0, ConvertBytes(data, from, to, result));
    }

    public static ReadOnlyMemory<byte> Convert(ReadOnlySpan<byte> data, ManagedType from, ManagedType to) => ConvertBytes(data, from, to);

    public static int ConvertBytes(ReadOnlySpan<byte> data, ManagedType from, ManagedType to, Span<byte> destination)
    {
        if (!IsConvertible(from, to))
            throw new NotSupportedException(to.ToString());
        data.CopyTo(destination);
        return data.Length;
    }

    /// <summary>A signing key restored from the bytes of a stored private key.</summary>
    public static Cipher CreateCipher(ApiHandle key) => new PublicKey(KeyUtils.Copy(key));

    /// <summary>The bytes to store for a signing key: a copy of its private key.</summary>
    public static ApiHandle CreateHandle(Cipher key) => key is PublicKey publicKey ? KeyUtils.Copy(publicKey.GetPrivateKey()) : default;

    /// <summary>A key made from another one (an export, a copy) keeps the id of its source.</summary>
    protected static void CopyState(KeyCodecBase source, KeyCodecBase derived) => derived._id ??= source._id;

    protected void EnsureNotDisposed()
    {
        if (IsDisposed)
            throw new ObjectDisposedException(GetType().Name);
    }

    protected bool HasMetadata() => _metadata != null && _metadata.Count != 0;

    /// <summary>
    /// The id of the key: the hex of the SHA-256 hash of its public key.
    /// </summary>
    protected string ComputeId()
    {
        if (_id != null)
            return _id;
        Span<byte> key = stackalloc byte[65];
        var length = WriteMessage(ManagedType.Default, key);
        return _id = System.Convert.ToHexStringLower(System.Security.Cryptography.SHA256.HashData(key.Slice(0, length)));
    }

    protected virtual AddressInfo CreateEntry() => GetHandle();

    protected virtual AddressInfo GetHandle() => CreateMetadata();

    protected virtual AddressInfo CreateMetadata() => CreateKeyInfo();

    protected virtual AddressInfo CreateKeyInfo() => CreateEntry();

    protected virtual void OnDisposed() => ReleaseHandle();

    protected virtual void ReleaseHandle() => ReleaseState();

    protected virtual void ReleaseState() => ReleaseResources();

    protected virtual void ReleaseResources()
    {
    }

    protected bool HasMetadataValues() => HasMetadata();

    /// <summary>
    /// The signature of a message made with a private key: ECDSA on secp256k1 (SignEcdsa). sr25519
    /// (schnorrkel), which no served package offers, is not done here: a plain stand-in that
    /// refuses it (named in the README).
    /// </summary>
    protected static int Sign(ApiHandle privateKey, ApiConstants format, ReadOnlySpan<byte> message, Span<byte> signature) =>
        format == ApiConstants.Sr25519 ? throw new NotSupportedException("sr25519 signing is not available in this build.") : SignEcdsa(privateKey, format, message, signature);

    /// <summary>
    /// The bytes to store for a key node: its private key when it holds one (Success), else its
    /// compressed public key.
    /// </summary>
    public static ApiHandle CreateHandle(in HdNode node, ContextStatus kind, KeyValue curve)
    {
        if (kind == ContextStatus.Success && node.PrivateKey != 0)
            return new ApiHandle(KeyUtils.AsSpan(node.PrivateKey, 32).ToArray(), ApiTargetKind.anoa);
        var publicKey = new byte[33];
        publicKey[0] = (byte)node.HasPublicKey;
        KeyUtils.AsSpan(node.PublicKey, 32).CopyTo(publicKey.AsSpan(1));
        return new ApiHandle(publicKey, ApiTargetKind.Binary);
    }

    protected void ThrowIfDisposed() => EnsureNotDisposed();

    protected static void TrackDerived(KeyCodecBase source, KeyCodecBase derived) => CopyState(source, derived);

    /// <summary>The public key of the kind made from a private key (DerivePublicKey).</summary>
    protected static ReadOnlyMemory<byte> Encode(ApiHandle privateKey, ManagedType type) => DerivePublicKey(privateKey, type);

    protected static int Encode(ApiHandle privateKey, ManagedType type, Span<byte> destination) => DerivePublicKey(privateKey, type, destination);

    /// <summary>The signature of a message hash made with a private key (SignEcdsa).</summary>
    protected static int Transform(ApiHandle privateKey, ApiConstants format, ReadOnlySpan<byte> message, Span<byte> signature) =>
        SignEcdsa(privateKey, format, message, signature);

    /// <summary>A handle of its own copy of the private key or chain code of a node.</summary>
    protected static ApiHandle CreateNodeView(in HdNode node, ViewFilter filter, KeyValue curve)
    {
        var pointer = filter == ViewFilter.ChainCode ? node.ChainCode : node.PrivateKey;
        return new ApiHandle(KeyUtils.AsSpan(pointer, 32).ToArray(), ApiTargetKind.anoa);
    }
}
