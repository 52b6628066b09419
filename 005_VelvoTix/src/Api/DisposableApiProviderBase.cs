using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;

namespace VelvoTix.Api;

/// <summary>
/// A provider that can be disposed once: its components hear OnDisposing and then OnDisposed, the
/// registered dispose tokens run in between, and the components are removed last.
/// </summary>
public abstract class DisposableApiProviderBase<T> : ApiProviderBase<T>, IHasDisposeCallback where T : class, IApiProvider<T>
{
    private List<ActionToken>? _tokens = new();

    public bool IsDisposed => _tokens == null;

    public void Dispose()
    {
        List<ActionToken>? tokens;
        lock (this)
        {
            tokens = _tokens;
            if (tokens == null)
                return;
            _tokens = null;
        }

        var owner = (T)(object)this;
        owner.TryInvoke<T, OnDisposingRequest<T>, Unit>(OnDisposingRequest<T>.Instance);
        OnDispose();
        foreach (var token in tokens)
            token.Dispose();
        owner.TryInvoke<T, OnDisposedRequest<T>, Unit>(OnDisposedRequest<T>.Instance);
        Components.Clear();
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// A token registered after Dispose runs at once.
    /// </summary>
    public void RegisterDisposeToken(ActionToken token)
    {
        if (token.IsEmpty)
            return;
        lock (this)
        {
            if (_tokens != null)
            {
                _tokens.Add(token);
                return;
            }
        }

        token.Dispose();
    }

    public bool UnregisterDisposeToken(ActionToken token)
    {
        lock (this)
            return _tokens != null && _tokens.Remove(token);
    }

    public PooledReadOnlyList<ActionToken> GetDisposeTokens()
    {
        lock (this)
            return _tokens == null || _tokens.Count == 0 ? default : new PooledReadOnlyList<ActionToken>(_tokens.ToArray());
    }

    protected virtual void OnDispose()
    {
    }
}
