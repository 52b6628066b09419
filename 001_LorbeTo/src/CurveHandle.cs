/*
 * Wraps a native HD node together with its curve and client info, and exposes it as a key, a
 * cipher and a source of secret bytes. Most operations call ThrowIfDisposed first, and
 * ReleaseHandle frees the node. The Id is computed on first read and cached. Signing contexts and
 * clones are built as new objects and registered with TrackDerived.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using VelvoTix;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

sealed class CurveHandle : KeyCodecBase, Cipher, ApiKey, IKeyOwner, IHasDisposedState, IDisposable, ILazyMetadataOwner<IMetadataContext>, IMetadataOwner<IMetadataContext>, IHasId<string>, IResponseConverter, ISecretKeySource, ISecretKeyPreparer
{
    private readonly HdNode _node;
    private readonly ClientInfo _info;
    private readonly KeyValue _curve;
    private string? _id;

    [DynamicDependency(DynamicallyAccessedMemberTypes.All, typeof(HdNode))]
    public CurveHandle(in HdNode hdNode, KeyValue curve, ClientInfo info, IReadOnlyMetadataContext? metadata = null) : base(metadata)
    {
        Should.NotBeNull(curve);
        // The node must already hold a private key pointer. ReleaseHandle later frees this node's
        // memory.
        Should.BeValid(hdNode.PrivateKey != IntPtr.Zero, nameof(hdNode));
        _node = hdNode;
        _curve = curve;
        _info = info;
    }

    public ClientInfo GetNodeConfig()
    {
        // An empty info falls back to one built from Id, which computes and caches the id and
        // throws if the handle is disposed.
        if (_info.IsEmpty)
            return new ClientInfo(Id, null);
        return _info;
    }

    public string Id
    {
        get
        {
            ThrowIfDisposed();
            return _id ??= ComputeId();
        }
    }

    public KeyValue Curve => _curve;

    public KeyValue KeyKind => _curve;

    public ApiHandle CreateView()
    {
        ThrowIfDisposed();
        return new ApiHandle(this, ApiTargetKind.Secret);
    }

    /// <summary>
    /// 32 bytes, the same length used to slice the private key in ExportSecret and CopySecret.
    /// </summary>
    int ISecretKeySource.GetKeyLength() => 32;

    public ApiHandle CreateFilteredView(ViewFilter filter)
    {
        ThrowIfDisposed();
        return CreateNodeView(in _node, filter, Curve);
    }

    public override bool IsValid(ManagedType type)
    {
        ThrowIfDisposed();
        return type != ManagedType.None;
    }

    public override ApiResult3 CreateSigningContext(ManagedType type)
    {
        ThrowIfDisposed();
        // The public key is made from the private key, so it is filled before the copy drops it.
        if (_node.HasPublicKey == 0)
            NativeMemory.FillPublicKey(in _node);
        // The request is built from node after its private key and chain code pointers are
        // cleared, so only public data is passed on.
        var node = GetNode();
        node.PrivateKey = IntPtr.Zero;
        node.ChainCode = IntPtr.Zero;
        node.PublicKey = NativeMemory.Duplicate(node.PublicKey, 32);

        var request = new FeeEstimateRequest(in node, Curve, Encode(CreateView(), type), type, GetNodeConfig(), null);
        TrackDerived(this, request);
        return request;
    }

    public override int WriteSignature(ManagedType type, Span<byte> destination) => Encode(CreateView(), type, destination);

    /// <summary>
    /// Copies the node by serializing it into a stack buffer and deserializing it into a fresh
    /// node. Metadata is copied only when some exists.
    /// </summary>
    public override ApiKey Clone()
    {
        ThrowIfDisposed();
        var node = default(HdNode);
        Span<byte> rawBuffer = stackalloc byte[110];
        SecureSpan<byte> buffer = rawBuffer;
        try
        {
            KeyUtils.ThrowIfFailed(NativeMemory.Serialize(in _node, Curve.Value, buffer.Span, true), null);
            KeyUtils.ThrowIfFailed(NativeMemory.Deserialize(in node, buffer.Span, true), null);
            var clone = new CurveHandle(in node, Curve, GetNodeConfig(), HasMetadata() ? new MetadataContext(Metadata) : null);
            TrackDerived(this, clone);
            return clone;
        }
        finally
        {
            // Runs on success and on failure, so the serialized key bytes do not stay on the
            // stack.
            buffer.Clear();
        }
    }

    /// <summary>
    /// Every format except None counts as supported, and Cipher.IsSupportedFormat relies on this.
    /// </summary>
    public bool IsSet(ApiConstants value) => value != ApiConstants.None;

    public int WriteTransformed(ApiConstants mode, ReadOnlySpan<byte> input, Span<byte> output)
    {
        ThrowIfDisposed();
        return Transform(CreateView(), mode, input, output);
    }

    protected override AddressInfo CreateMetadata() => GetNodeConfig().ToAddressInfo();

    protected override void ReleaseHandle()
    {
        base.ReleaseHandle();
        HdNode.Free(in _node);
    }

    private HdNode GetNode() => _node;

    bool Cipher.IsSupportedFormat(ApiConstants format) => IsSet(format);

    int Cipher.Encode(ApiConstants format, ReadOnlySpan<byte> message, Span<byte> signature) => WriteTransformed(format, message, signature);

    ApiHandle IResponseConverter.Convert(ContextStatus status) => CreateView();

    ErrorRequest ApiRequestHolder.Convert(ManagedType type) => (ErrorRequest)(object)this.EncodeRequest(type);

    SecretBuffer ISecretKeySource.ExportSecret(ApiTargetKind format, int offset, int length)
    {
        Should.NotBeNull(format);
        ThrowIfDisposed();
        // The key is ensured before slicing. Span.Slice throws when offset plus length exceeds 32:
        // offset 8 with length 24 works, but offset 8 with length 30 throws.
        NativeMemory.EnsureKey(in _node);
        return new SecretBuffer(KeyUtils.AsSpan(_node.PrivateKey, 32).Slice(offset, length), format, this);
    }

    void ISecretKeySource.CopySecret(Span<byte> destination, int offset, int length)
    {
        ThrowIfDisposed();
        var start = -1;
        var end = -1;
        // The range passed on is 0 to 32 once a public key is filled, otherwise -1 for both
        // bounds.
        if (_node.HasPublicKey != 0)
        {
            start = 0;
            end = 32;
        }

        SecretCopier.Copy(_node.PrivateKey, 32, _node.CurveInfo, destination, offset, length, start, end);
    }

    /// <summary>
    /// Fills the public key, the same step CreateSigningContext takes when it is missing.
    /// </summary>
    void ISecretKeyPreparer.Prepare() => NativeMemory.FillPublicKey(in _node);
}
