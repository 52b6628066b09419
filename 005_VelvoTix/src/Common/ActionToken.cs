using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Collections;

namespace VelvoTix.Common;

/// <summary>
/// Runs an action once, on the first Dispose. A default token does nothing.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public readonly struct ActionToken : IDisposable
{
    private readonly Holder? _holder;

    private ActionToken(Holder holder)
    {
        _holder = holder;
    }

    public bool IsInitialized => _holder != null;

    public bool IsEmpty => _holder == null;

    [MustDisposeResource]
    public static ActionToken FromDelegate(Action<object?, object?> action, object? state1 = null, object? state2 = null) =>
        new(new Holder(static (d, s1, s2) => ((Action<object?, object?>)d!)(s1, s2), action, state1, state2));

    [MustDisposeResource]
    public static ActionToken FromDelegate<TState>(TState state, Action<TState> action) where TState : class? =>
        new(new Holder(static (d, s, _) => ((Action<TState>)d!)((TState)s!), action, state, null));

    [MustDisposeResource]
    public static ActionToken FromDisposable(IDisposable? disposable) =>
        disposable == null ? default : new(new Holder(static (_, d, _) => ((IDisposable)d!).Dispose(), null, disposable, null));

    /// <summary>
    /// One token for several: tokens holds what WriteTo wrote, and disposing the result disposes
    /// each of them, even when one throws. The list is given back.
    /// </summary>
    [MustDisposeResource]
    public static ActionToken FromTokens(PooledReadOnlyList<object> tokens)
    {
        if (tokens.Count == 0)
        {
            tokens.Dispose();
            return default;
        }

        var holders = new Holder[tokens.Count];
        for (var i = 0; i < holders.Length; i++)
            holders[i] = (Holder)tokens[i];
        tokens.Dispose();
        if (holders.Length == 1)
            return new ActionToken(holders[0]);
        return new(new Holder(static (s, _, _) => DisposeAll((Holder[])s!), holders, null, null));
    }

    /// <summary>
    /// Adds this token to a list that FromTokens or DisposeActionTokens takes; an empty token adds
    /// nothing.
    /// </summary>
    public void WriteTo(ref PooledListSlim<object> tokens)
    {
        if (_holder != null)
            tokens.Add(_holder);
    }

    /// <summary>
    /// Takes the monitor of target; the token releases it.
    /// </summary>
    [MustDisposeResource]
    public static ActionToken Lock(object target)
    {
        Monitor.Enter(target);
        return new(new Holder(static (t, _, _) => Monitor.Exit(t!), target, null, null));
    }

    public void Dispose() => _holder?.Invoke();

    /// <summary>
    /// What the token holds: its delegate (none for a disposable), its first state (the disposable
    /// of FromDisposable) and its second state.
    /// </summary>
    public void Deconstruct(out object? action, out object? state1, out object? state2)
    {
        action = _holder?.State0;
        state1 = _holder?.State1;
        state2 = _holder?.State2;
    }

    internal static void DisposeAll(IEnumerable<object> holders)
    {
        List<Exception>? errors = null;
        foreach (var holder in holders)
        {
            try
            {
                ((Holder)holder).Invoke();
            }
            catch (Exception e)
            {
                (errors ??= new List<Exception>()).Add(e);
            }
        }

        if (errors != null)
            throw new AggregateException(errors);
    }

    private sealed class Holder
    {
        private Action<object?, object?, object?>? _action;
        private readonly object? _state0;
        private readonly object? _state1;
        private readonly object? _state2;

        public Holder(Action<object?, object?, object?> action, object? state0, object? state1, object? state2)
        {
            _action = action;
            _state0 = state0;
            _state1 = state1;
            _state2 = state2;
        }

        public object? State0 => _state0;

        public object? State1 => _state1;

        public object? State2 => _state2;

        public void Invoke() => Interlocked.Exchange(ref _action, null)?.Invoke(_state0, _state1, _state2);
    }
}
