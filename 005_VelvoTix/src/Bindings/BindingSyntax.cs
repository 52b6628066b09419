using System.Linq.Expressions;

namespace VelvoTix.Bindings;

/// <summary>
/// A binding being written: its target and the expression of the target member, typed by the
/// member's value.
/// </summary>
public readonly struct BindingSyntax<T, TValue> where T : class
{
    public BindingSyntax(T target, Expression expression)
    {
        Should.NotBeNull(target, nameof(target));
        Should.NotBeNull(expression, nameof(expression));
        Target = target;
        Expression = expression;
    }

    public T Target { get; }

    public Expression Expression { get; }
}
