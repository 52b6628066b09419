/*
 * Holds a native key handle and its key options alongside the typed buffer kept by the base class,
 * and hands out API handles and type conversions built from them. CreateHandler and Convert throw
 * once the instance is disposed. ReleaseState frees the base state first and then the native
 * handle.
 */
using System.Diagnostics.CodeAnalysis;
using VelvoTix;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class FeeEstimateRequest : TypedBuffer, ApiResult3, ApiKey, IKeyOwner, IHasDisposedState, IDisposable, ILazyMetadataOwner<IMetadataContext>,
    IMetadataOwner<IMetadataContext>, IResponseConverter
{
    /// <summary>
    /// Released in ReleaseState. A converted request gets its own handle, as ConvertCore shows.
    /// </summary>
    private readonly NativeKeyHandle requestData;
    private readonly KeyValue requestOptions;

    [DynamicDependency(DynamicallyAccessedMemberTypes.All, typeof(NativeKeyHandle))]
    public FeeEstimateRequest(in NativeKeyHandle data, KeyValue options, ReadOnlyMemory<byte> buffer, ManagedType type, ClientInfo clientInfo, IReadOnlyMetadataContext? metadata = null)
        : base(buffer, type, clientInfo, metadata)
    {
        requestData = data;
        requestOptions = options;
    }

    public KeyValue RequestContext => requestOptions;

    public ApiHandle CreateHandler(HandleKind kind)
    {
        ThrowIfDisposed();
        // The handle is built from the native data, the requested kind and the stored options.
        return KeyCodecBase.CreateHandle(in requestData, kind, RequestContext);
    }

    public ErrorRequest Convert(ManagedType type)
    {
        Should.NotBeNull(type, nameof(type));
        ThrowIfDisposed();
        return (ErrorRequest)(object)ConvertCore(type);
    }

    ApiHandle IResponseConverter.Convert(ContextStatus status) => CreateHandler(status);

    KeyValue IResponseConverter.KeyKind => RequestContext;

    protected override ApiResult3 ConvertCore(ManagedType type)
    {
        var data = GetRequestData();
        // The new request gets a handle whose pointer is a fresh copy of 32 bytes from this one.
        // Its buffer is converted from the current object type to the target type, and the
        // metadata is not passed on.
        data.Pointer = NativeMemory.Copy(data.Pointer, 32);
        return new FeeEstimateRequest(in data, RequestContext, KeyCodecBase.Convert(GetBuffer().Span, ObjectType, type), type, ClientInfo);
    }

    protected override void ReleaseState()
    {
        base.ReleaseState();
        NativeKeyHandle.Release(in requestData);
    }

    private NativeKeyHandle GetRequestData() => requestData;
}
