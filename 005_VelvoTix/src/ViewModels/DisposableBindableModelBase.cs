using VelvoTix.Common;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.ViewModels;

/// <summary>
/// A bindable model that is disposed once; disposing runs the dispose tokens registered with it and
/// drops its PropertyChanged subscribers. A token registered after disposal runs at once.
/// </summary>
public abstract class DisposableBindableModelBase : BindableModelBase, IDisposable, IHasDisposedState, ISupportDisposeCallback
{
    private readonly List<ActionToken> _disposeTokens = new();
    private int _disposed;

    public bool IsDisposed => _disposed != 0;

    public void RegisterDisposeToken(ActionToken token)
    {
        lock (_disposeTokens)
        {
            if (!IsDisposed)
            {
                _disposeTokens.Add(token);
                return;
            }
        }

        token.Dispose();
    }

    public virtual void Dispose()
    {
        if (Interlocked.Exchange(ref _disposed, 1) != 0)
            return;
        OnDispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void OnDispose(bool disposing)
    {
        if (!disposing)
            return;
        ActionToken[] tokens;
        lock (_disposeTokens)
        {
            tokens = _disposeTokens.ToArray();
            _disposeTokens.Clear();
        }

        foreach (var token in tokens)
            token.Dispose();
        ClearPropertyChangedSubscribers();
    }
}
