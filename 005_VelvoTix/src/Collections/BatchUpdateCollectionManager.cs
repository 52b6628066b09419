using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Api;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Collections;

/// <summary>
/// Counts the nested batch updates of its collection; the first begin and the last end are told
/// to the collection's components.
/// </summary>
public sealed class BatchUpdateCollectionManager : IApiHandlerComponent<IReadOnlyObservableCollection, BeginBatchCollectionRequest, Unit>,
    IApiHandlerComponent<IReadOnlyObservableCollection, EndBatchCollectionRequest, Unit>,
    IApiHandlerComponent<IReadOnlyObservableCollection, IsInBatchCollectionRequest, bool?>
{
    private int _count;

    public bool IsInBatch => Volatile.Read(ref _count) != 0;

    public Unit TryInvoke(BeginBatchCollectionRequest request, IReadOnlyObservableCollection owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (Interlocked.Increment(ref _count) == 1)
            owner.TryInvoke(OnBeginBatchCollectionRequest.Instance, metadata);
        return default;
    }

    public Unit TryInvoke(EndBatchCollectionRequest request, IReadOnlyObservableCollection owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // An end without a begin is ignored, so the count never drops below zero.
        var count = Interlocked.Decrement(ref _count);
        if (count < 0)
            Interlocked.Increment(ref _count);
        else if (count == 0)
            owner.TryInvoke(OnEndBatchCollectionRequest.Instance, metadata);
        return default;
    }

    public bool? TryInvoke(IsInBatchCollectionRequest request, IReadOnlyObservableCollection owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        IsInBatch;
}
