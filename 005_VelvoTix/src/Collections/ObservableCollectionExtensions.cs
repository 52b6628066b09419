using VelvoTix.Collections.Api;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Collections;

public static class ObservableCollectionExtensions
{
    /// <summary>
    /// Opens a batch update of the collection; disposing the token closes it. Views of the
    /// collection apply the changes of a batch once it ends.
    /// </summary>
    [JetBrains.Annotations.MustDisposeResource]
    public static ActionToken BatchUpdate(this IReadOnlyObservableCollection collection, IReadOnlyMetadataContext? metadata = null)
    {
        Should.NotBeNull(collection, nameof(collection));
        collection.TryInvoke(BeginBatchCollectionRequest.Instance, metadata);
        return ActionToken.FromDelegate(static (c, m) => ((IReadOnlyObservableCollection)c!).TryInvoke(EndBatchCollectionRequest.Instance, (IReadOnlyMetadataContext?)m), collection,
            metadata);
    }

    /// <summary>
    /// Waits until the collection and the collections it is a view of leave their batch updates.
    /// </summary>
    public static async Task WaitBatchUpdateAsync(this IReadOnlyObservableCollection collection, bool includeSource = true, IReadOnlyMetadataContext? metadata = null,
        CancellationToken cancellationToken = default)
    {
        while (IsInBatch(collection, includeSource))
            await Task.Delay(1, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Raises the changes the collection and its views collected but have not raised yet.
    /// </summary>
    public static void RaisePendingNotifications(this IReadOnlyObservableCollection collection, IReadOnlyMetadataContext? metadata = null) =>
        collection.TryInvoke(VelvoTix.Common.Api.RaisePendingNotifications<IReadOnlyObservableCollection>.Instance, metadata);

    private static bool IsInBatch(IReadOnlyObservableCollection collection, bool includeSource)
    {
        while (true)
        {
            if (collection.TryInvoke<IReadOnlyObservableCollection, IsInBatchCollectionRequest, bool?>(IsInBatchCollectionRequest.Instance) == true)
                return true;
            if (!includeSource || ReferenceEquals(collection.Source, collection))
                return false;
            collection = collection.Source;
        }
    }
}
