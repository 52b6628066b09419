/*
 * Reacts when a component collection is initialized, acting only when the collection's owner is an
 * observable collection. For such an owner it adds a synchronization handler and a batch update
 * manager to the collection, then looks up the owner's providers for the four lock-related
 * requests. Any other owner is left untouched, and the method always returns the default Unit.
 */
using System.Threading;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Api;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Collections;

public sealed class ObservableCollectionComponentProvider
    : IApiHandlerComponent<IDordelixApplication, OnComponentCollectionInitialized, Unit>
{
    private readonly int _priority = 100;

    public ObservableCollectionComponentProvider()
    {
    }

    public Unit TryInvoke(OnComponentCollectionInitialized request, IDordelixApplication handler,
        IReadOnlyMetadataContext? payload, CancellationToken cancellationToken)
    {
        if (request.Collection.Owner is IReadOnlyObservableCollection collection)
        {
            var components = request.Collection;
            // A wrapping collection gets a wrapper handler built around its unwrapped inner
            // collection, while any other collection gets a plain handler.
            if (collection is IWrapper<IReadOnlyObservableCollection>)
                components.TryAdd(new SynchronizableHandlerWrapper<IReadOnlyObservableCollection>(collection.Unwrap<IReadOnlyObservableCollection>()));
            else
                components.TryAdd(new SynchronizableHandler<IReadOnlyObservableCollection>());

            // The same manager instance is added both to the collection and to that collection's
            // own Components.
            var batchUpdateCollectionManager = new BatchUpdateCollectionManager();
            components.TryAdd(batchUpdateCollectionManager);
            components.Components.TryAdd(batchUpdateCollectionManager);

            // These four lookups share the incoming payload, covering lock, try-lock, get-locker
            // and update-locker requests.
            collection.Components.Get<IReadOnlyObservableCollection, IApiProviderComponent<IReadOnlyObservableCollection>, LockRequest<IReadOnlyObservableCollection>>(payload);
            collection.Components.Get<IReadOnlyObservableCollection, IApiProviderComponent<IReadOnlyObservableCollection>, TryLockRequest<IReadOnlyObservableCollection>>(payload);
            collection.Components.Get<IReadOnlyObservableCollection, IApiProviderComponent<IReadOnlyObservableCollection>, GetLockerRequest<IReadOnlyObservableCollection>>(payload);
            collection.Components.Get<IReadOnlyObservableCollection, IApiProviderComponent<IReadOnlyObservableCollection>, UpdateLockerRequest<IReadOnlyObservableCollection>>(payload);
        }

        return default;
    }
}
