/*
 * Builds invisible sections that, once attached to a shell, track the first shell section wrapping
 * a TTarget that passes an optional condition, and bind caller state to it. The first two factory
 * methods are typed shortcuts for busy-token and app-error aware targets. Whenever the match
 * changes, the previous binding token is disposed before a new one is made. Detaching disposes the
 * collection binding and the current token.
 */
using VelvoTix.Collections.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;

namespace VelvoTix.CompositeUI.Sections;

public static class SectionListenerSection
{
    public static ISection GetBusyTokens<TState>(TState state, Func<IBusyTokensAwareSection, TState, IDisposable> bindFunc, Func<IBusyTokensAwareSection, TState, bool>? condition = null)
        => Get(state, bindFunc, condition);

    public static ISection GetAppErrors<TState>(TState state, Func<IAppErrorsAwareSection, TState, IDisposable> bindFunc, Func<IAppErrorsAwareSection, TState, bool>? condition = null)
        => Get(state, bindFunc, condition);

    public static ISection Get<TTarget, TState>(TState state, Func<TTarget, TState, IDisposable> bindFunc, Func<TTarget, TState, bool>? condition = null)
        where TTarget : class => new SectionListenerSection<TTarget, TState>(state, bindFunc, condition);
}

internal sealed class SectionListenerSection<TTarget, TState>(TState state, Func<TTarget, TState, IDisposable> bindFunc, Func<TTarget, TState, bool>? condition) : IInvisibleSection, ISuppressAppErrorsListenerSection
    where TTarget : class
{
    private readonly TState _state = state;
    private readonly Func<TTarget, TState, IDisposable> _bindFunc = bindFunc;
    private readonly Func<TTarget, TState, bool>? _condition = condition;
    private IReadOnlyObservableCollection<object>? _root;
    private IDisposable? _token;

    public void OnAttached(IShell shell)
    {
        _root = shell.Sections
            .Configure()
            .WithState(this)
            .ForWrapper<TTarget>()
            .FirstOrDefault((_, v, d) =>
                {
                    d._token?.Dispose();
                    d._token = v.Item is { } item ? d._bindFunc(item, d._state) : null;
                },
                _condition == null
                    ? null
                    : new Func<TTarget, SectionListenerSection<TTarget, TState>, bool>((t, s) => s._condition!(t, s._state)))
            .Bind();
    }

    public void OnDetached(IShell shell)
    {
        _root?.Dispose();
        // Both fields are nulled so a later OnAttached starts fresh and a repeated detach does
        // nothing.
        _root = null;
        _token?.Dispose();
        _token = null;
    }
}
