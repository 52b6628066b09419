using System.Linq.Expressions;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;

namespace VelvoTix.Extensions;

public static class BindingBuilderExtensions
{
    /// <summary>
    /// Starts a binding whose values go to the named member of the target.
    /// </summary>
    public static BindingBuilder<T, object?> Bind<T>(this T target, string member) where T : class => new(target, member);

    /// <summary>
    /// Starts a binding whose values go to the member the expression names.
    /// </summary>
    public static BindingBuilder<T, TValue> Bind<T, TValue>(this T target, Expression<Func<T, TValue>> member) where T : class => new(target, member);

    /// <summary>
    /// Hands each value of the source's path, with the bound target as state, to the action.
    /// </summary>
    public static BindingResult<TTarget> ToAction<TTarget, TSource, TState, TValue>(this BindingBuilder<TTarget, TTarget> builder, TSource source,
        Expression<Func<TSource, TValue>> path, Action<TState, TValue> action, Action<IBindingBuilderContext>? configuration = null)
        where TTarget : class
        where TSource : class
    {
        Should.NotBeNull(action, nameof(action));
        configuration?.Invoke(new BindingBuilderContext());
        var state = (TState)(object)builder.Target;
        return new BindingResult<TTarget>(builder.Target, new MemberBinding<TSource, TValue>(source, path, value => action(state, value)));
    }
}
