using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Api;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Metadata;

/// <summary>
/// The storage component of a composite metadata context: it answers the read and write requests
/// from a plain metadata context of its own.
/// </summary>
public sealed class MetadataContainer : IHasPriority,
    IApiHandlerComponent<ICompositeMetadataContext, GetCountMetadataRequest, int>,
    IApiHandlerComponent<ICompositeMetadataContext, GetValuesMetadataRequest, PooledReadOnlyList<KeyValuePair<IMetadataContextKey, object?>>>,
    IApiHandlerComponent<ICompositeMetadataContext, ContainsKeyMetadataRequest, bool?>,
    IApiHandlerComponent<ICompositeMetadataContext, TryGetMetadataRequest, Optional<object?>>,
    IApiHandlerComponent<ICompositeMetadataContext, RemoveMetadataRequest, Optional<object?>>,
    IApiHandlerComponent<ICompositeMetadataContext, SetMetadataRequest, Unit>,
    IApiHandlerComponent<ICompositeMetadataContext, ClearMetadataRequest, Unit>
{
    private readonly MetadataContext _values;

    public MetadataContainer(IReadOnlyMetadataContext? metadata = null)
    {
        _values = new MetadataContext(metadata);
    }

    /// <summary>
    /// Storage comes after the components that watch or redirect reads and writes.
    /// </summary>
    public int Priority => -1000;

    public int TryInvoke(GetCountMetadataRequest request, ICompositeMetadataContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        _values.Count;

    public PooledReadOnlyList<KeyValuePair<IMetadataContextKey, object?>> TryInvoke(GetValuesMetadataRequest request, ICompositeMetadataContext owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => _values.GetValues();

    public bool? TryInvoke(ContainsKeyMetadataRequest request, ICompositeMetadataContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        _values.Contains(request.Key);

    public Optional<object?> TryInvoke(TryGetMetadataRequest request, ICompositeMetadataContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        _values.TryGetRaw(request.Key, out var value) ? new Optional<object?>(value, true) : default;

    public Optional<object?> TryInvoke(RemoveMetadataRequest request, ICompositeMetadataContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        _values.Remove(request.Key, out var value) ? new Optional<object?>(value, true) : default;

    public Unit TryInvoke(SetMetadataRequest request, ICompositeMetadataContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        _values.SetRaw(request.Key, request.Value);
        return default;
    }

    public Unit TryInvoke(ClearMetadataRequest request, ICompositeMetadataContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        _values.Clear();
        return default;
    }
}
