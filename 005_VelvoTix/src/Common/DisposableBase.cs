namespace VelvoTix.Common;

/// <summary>
/// Disposes once: the first Dispose calls DisposeInternal, later ones do nothing.
/// </summary>
public abstract class DisposableBase : IDisposable
{
    private int _disposed;

    public bool IsDisposed => _disposed != 0;

    public void Dispose()
    {
        if (Interlocked.Exchange(ref _disposed, 1) != 0)
            return;
        DisposeInternal();
        GC.SuppressFinalize(this);
    }

    protected void ThrowIfDisposed()
    {
        if (IsDisposed)
            ExceptionManager.ThrowObjectDisposed(this);
    }

    protected abstract void DisposeInternal();
}
