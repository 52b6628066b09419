/*
 * Shared base for busy tokens: subclasses decide the active and disposed state and whether a
 * disposal is the first one, while this class keeps the completion callbacks. Callbacks are stored
 * under a lock on the token itself and are run once, on the first successful Dispose. A callback
 * registered after disposal is run at once.
 */
using System.Runtime.CompilerServices;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Busy;

internal abstract class BusyTokenBase : IBusyToken, IHasDisposedState
{
    /// <summary>
    /// Callbacks are held as object and cast back with Unsafe.As, so only IBusyTokenCallback
    /// instances may be added.
    /// </summary>
    private PooledItemOrList<object> _callbacks;

    protected BusyTokenBase(object? message)
    {
        Message = message;
    }

    public abstract bool IsActive { get; }

    public abstract bool IsDisposed { get; }

    public object? Message { get; }

    public ActionToken RegisterCallback(IBusyTokenCallback callback)
    {
        Should.NotBeNull(callback, nameof(callback));
        // The callback runs outside the lock, so it can call back into this token without
        // deadlocking.
        var invoke = false;
        lock (this)
        {
            if (IsDisposed)
                invoke = true;
            else
                _callbacks.Add(callback);
        }

        if (invoke)
        {
            callback.OnCompleted(this);
            return default;
        }

        // Disposing the returned ActionToken unregisters the callback; the static lambda captures
        // nothing and gets the token and callback as state.
        return ActionToken.FromDelegate(static (token, s) => ((BusyTokenBase)token!).RemoveCallback(s), this, callback);
    }

    public void Dispose()
    {
        // DisposeInternal returns false when the token was already disposed, so the callbacks run
        // only for the first Dispose.
        if (!DisposeInternal())
            return;
        var callbacks = default(PooledReadOnlyList<object>);
        try
        {
            lock (this)
            {
                // A snapshot is taken so callbacks run outside the lock and can register or remove
                // callbacks without changing the list being iterated.
                callbacks = _callbacks.ToPooledReadOnlyList();
            }

            foreach (var callback in callbacks)
                Unsafe.As<IBusyTokenCallback>(callback).OnCompleted(this);
        }
        finally
        {
            // Runs in finally so OnDisposed and the release of both pooled lists happen even if a
            // callback throws.
            OnDisposed();
            callbacks.Dispose();
            _callbacks.Dispose();
        }
    }

    protected virtual void OnDisposed()
    {
    }

    protected abstract bool DisposeInternal();

    private void RemoveCallback(object callback)
    {
        lock (this)
        {
            _callbacks.RemoveUnordered(Unsafe.As<IBusyTokenCallback>(callback));
        }
    }
}
