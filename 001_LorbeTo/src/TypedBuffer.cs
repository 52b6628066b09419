/*
 * Holds a byte buffer tagged with a managed type and client info, and converts it to other types.
 * The public CanAccept, Convert and ConvertInto first check that the buffer is not disposed. They
 * then defer to virtual cores that subclasses can override. The default cores use the base's
 * IsConvertible and ConvertBytes. Convert wraps the converted bytes in a new buffer of the target
 * type with no metadata. Clone copies the bytes into a new array and any metadata into a fresh
 * context.
 */
using System;
using VelvoTix;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal class TypedBuffer : KeyCodecBase, ApiResult3, ApiKey, ErrorRequest, IKeyOwner, IHasDisposedState, IDisposable, ILazyMetadataOwner<IMetadataContext>,
    IMetadataOwner<IMetadataContext>
{
    private readonly ClientInfo _clientInfo;
    private readonly ManagedType _type;
    private readonly ReadOnlyMemory<byte> _data;

    public TypedBuffer(ReadOnlyMemory<byte> data, ManagedType type, ClientInfo clientInfo, IReadOnlyMetadataContext? metadata = null) : base(metadata)
    {
        Should.NotBeNull(type);
        // The stored data is whatever the type's Normalize returns, so Data can differ from the
        // bytes passed in.
        _data = type.Normalize(data);
        _type = type;
        _clientInfo = clientInfo;
    }

    public ManagedType ObjectType => _type;

    public ReadOnlyMemory<byte> Data => _data;

    public ReadOnlyMemory<byte> GetBytes() => Data;

    protected ReadOnlyMemory<byte> GetBuffer() => Data;

    protected ClientInfo ClientInfo => _clientInfo;

    public override bool CanAccept(ManagedType type)
    {
        EnsureNotDisposed();
        return CanConvert(type);
    }

    public override ApiResult3 Convert(ManagedType type)
    {
        Should.NotBeNull(type);
        EnsureNotDisposed();
        return ConvertCore(type);
    }

    public override int ConvertInto(ManagedType type, Span<byte> destination)
    {
        Should.NotBeNull(type);
        EnsureNotDisposed();
        return ConvertCoreInto(type, destination);
    }

    public override ApiKey Clone()
    {
        var clone = new TypedBuffer(Data.ToArray(), ObjectType, _clientInfo, HasMetadata() ? new MetadataContext(Metadata) : null);
        CopyState(this, clone);
        return clone;
    }

    protected virtual bool CanConvert(ManagedType type) => IsConvertible(ObjectType, type);

    protected virtual ApiResult3 ConvertCore(ManagedType type) =>
        new TypedBuffer(ConvertBytes(Data.Span, ObjectType, type), type, _clientInfo, null);

    protected virtual int ConvertCoreInto(ManagedType type, Span<byte> destination) =>
        ConvertBytes(Data.Span, ObjectType, type, destination);

    /// <summary>
    /// The handle comes from the client info, not from the buffer's bytes.
    /// </summary>
    protected override AddressInfo GetHandle() => _clientInfo.GetAddressInfo();
}
