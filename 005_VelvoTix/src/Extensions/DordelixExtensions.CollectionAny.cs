using VelvoTix.Collections;
using VelvoTix.Collections.Decorators;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// Like Any, but tells onChanged the view (the collection the decorator works on) rather than
    /// the decorator.
    /// </summary>
    public static ObservableCollectionConfiguration<T, TState> Any<T, TState>(this ObservableCollectionConfiguration<T, TState> configuration,
        Action<IReadOnlyObservableCollection, bool, TState> onChanged, Func<T, TState, bool>? condition = null, int priority = 0)
    {
        Should.NotBeNull(onChanged, nameof(onChanged));
        return configuration.Any((decorator, value, state) => onChanged(((CollectionDecoratorBase<T, TState>)decorator).Collection!, value, state), condition, priority);
    }

    /// <summary>
    /// Makes the view, as Bind(isReadOnly, isReversed) does.
    /// </summary>
    public static IReadOnlyObservableCollection<T> Bind<T, TState>(this ObservableCollectionConfiguration<T, TState> configuration, bool isReadOnly, bool isReversed,
        IReadOnlyMetadataContext? metadata, object? owner) =>
        configuration.Bind(isReadOnly, isReversed);

    /// <summary>
    /// A token that disposes the view (and with it the decorators that watch its source).
    /// </summary>
    public static ActionToken AsActionToken(this IDisposable? disposable) => ActionToken.FromDisposable(disposable);
}
