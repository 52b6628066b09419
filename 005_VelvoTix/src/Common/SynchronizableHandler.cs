using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Common;

/// <summary>
/// Answers the lock requests of its owner with the owner's own monitor.
/// </summary>
public sealed class SynchronizableHandler<T> : IApiHandlerComponent<T, LockRequest<T>, ActionToken>, IApiHandlerComponent<T, TryLockRequest<T>, ActionToken>
    where T : class, IApiProvider<T>, ISynchronizable
{
    public ActionToken TryInvoke(LockRequest<T> request, T owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => ActionToken.Lock(owner);

    public ActionToken TryInvoke(TryLockRequest<T> request, T owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var taken = false;
        Monitor.TryEnter(owner, request.Timeout, ref taken);
        return taken ? ActionToken.FromDelegate(static (o, _) => Monitor.Exit(o!), owner, null) : default;
    }
}

/// <summary>
/// Answers the lock requests of its owner with the lock of another object, so a view and the
/// object it shows are guarded by one lock.
/// </summary>
public sealed class SynchronizableHandlerWrapper<T> : IApiHandlerComponent<T, LockRequest<T>, ActionToken>, IApiHandlerComponent<T, TryLockRequest<T>, ActionToken>
    where T : class, IApiProvider<T>, ISynchronizable
{
    private readonly T _target;

    public SynchronizableHandlerWrapper(T target)
    {
        Should.NotBeNull(target, nameof(target));
        _target = target;
    }

    public ActionToken TryInvoke(LockRequest<T> request, T owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        VelvoTix.Extensions.DordelixExtensions.TryInvoke<T, LockRequest<T>, ActionToken>(_target, request, metadata, cancellationToken);

    public ActionToken TryInvoke(TryLockRequest<T> request, T owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        VelvoTix.Extensions.DordelixExtensions.TryInvoke<T, TryLockRequest<T>, ActionToken>(_target, request, metadata, cancellationToken);
}
