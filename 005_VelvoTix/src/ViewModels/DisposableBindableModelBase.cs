using VelvoTix.Common.Interfaces;

namespace VelvoTix.ViewModels;

/// <summary>
/// A bindable model that is disposed once; disposing drops its PropertyChanged subscribers.
/// </summary>
public abstract class DisposableBindableModelBase : BindableModelBase, IDisposable, IHasDisposedState
{
    private int _disposed;

    public bool IsDisposed => _disposed != 0;

    public virtual void Dispose()
    {
        if (Interlocked.Exchange(ref _disposed, 1) != 0)
            return;
        OnDispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void OnDispose(bool disposing)
    {
        if (disposing)
            ClearPropertyChangedSubscribers();
    }
}
