using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// Takes the lock of a synchronized object: a collection asks its components (a decorated view
    /// shares the lock of its source); any other object is locked on itself.
    /// </summary>
    [JetBrains.Annotations.MustDisposeResource]
    public static ActionToken Lock(this ISynchronizable target, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(target, nameof(target));
        if (target is IReadOnlyObservableCollection collection)
            return collection.TryInvoke<IReadOnlyObservableCollection, LockRequest<IReadOnlyObservableCollection>, ActionToken>(default, metadata);
        return ActionToken.Lock(target);
    }

    /// <summary>
    /// Tries to take the lock within timeout milliseconds; the token is set only on success.
    /// </summary>
    public static bool TryLock(this IReadOnlyObservableCollection collection, int timeout, IReadOnlyMetadataContext? metadata, out ActionToken token)
    {
        token = collection.TryInvoke<IReadOnlyObservableCollection, TryLockRequest<IReadOnlyObservableCollection>, ActionToken>(new TryLockRequest<IReadOnlyObservableCollection>(timeout),
            metadata);
        return token.IsInitialized;
    }

    public static ActionToken TryInvoke<T>(this T provider, LockRequest<T> request, IReadOnlyMetadataContext? metadata = null) where T : class, IApiProvider<T>, ISynchronizable =>
        provider.TryInvoke<T, LockRequest<T>, ActionToken>(request, metadata);

    public static ActionToken TryInvoke<T>(this T provider, TryLockRequest<T> request, IReadOnlyMetadataContext? metadata = null) where T : class, IApiProvider<T>, ISynchronizable =>
        provider.TryInvoke<T, TryLockRequest<T>, ActionToken>(request, metadata);

    /// <summary>
    /// Changes a timer that may already be disposed.
    /// </summary>
    public static bool SafeChange(this Timer timer, int dueTime, int period)
    {
        try
        {
            return timer.Change(dueTime, period);
        }
        catch (ObjectDisposedException)
        {
            return false;
        }
    }
}
