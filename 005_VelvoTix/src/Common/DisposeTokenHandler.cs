using System.Runtime.InteropServices;
using VelvoTix.Collections;

namespace VelvoTix.Common;

/// <summary>
/// The dispose tokens of an owner: Dispose runs them once, and a token registered afterwards runs
/// at once. A mutable struct kept in a field of its owner, which it locks.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public struct DisposeTokenHandler
{
    private readonly object _owner;
    private List<ActionToken>? _tokens;
    private bool _isDisposed;

    public DisposeTokenHandler(object owner)
    {
        Should.NotBeNull(owner, nameof(owner));
        _owner = owner;
        _tokens = null;
        _isDisposed = false;
    }

    public readonly bool IsDisposed => _isDisposed;

    public readonly PooledReadOnlyList<ActionToken> GetTokens()
    {
        lock (_owner)
            return _tokens == null || _tokens.Count == 0 ? default : new PooledReadOnlyList<ActionToken>(_tokens.ToArray());
    }

    public void Register(ActionToken token)
    {
        if (token.IsEmpty)
            return;
        lock (_owner)
        {
            if (!_isDisposed)
            {
                (_tokens ??= new List<ActionToken>()).Add(token);
                return;
            }
        }

        token.Dispose();
    }

    public bool Unregister(ActionToken token)
    {
        lock (_owner)
            return _tokens != null && _tokens.Remove(token);
    }

    public void Dispose()
    {
        List<ActionToken>? tokens;
        lock (_owner)
        {
            if (_isDisposed)
                return;
            _isDisposed = true;
            tokens = _tokens;
            _tokens = null;
        }

        if (tokens == null)
            return;
        foreach (var token in tokens)
            token.Dispose();
    }
}
