using System.Linq.Expressions;
using VelvoTix.Bindings.Interfaces;
namespace VelvoTix.Bindings;

/// <summary>
/// The target of a binding just written, from which the next binding of the same target starts.
/// </summary>
public readonly struct BindingResult<T> where T : class
{
    public BindingResult(T target, IBinding? binding = null)
    {
        Should.NotBeNull(target, nameof(target));
        Target = target;
        Binding = binding;
    }

    public T Target { get; }

    /// <summary>
    /// The binding just written; disposing it ends it.
    /// </summary>
    public IBinding? Binding { get; }

    /// <summary>
    /// Starts the next binding of the same target, so bindings of one target can be chained.
    /// </summary>
    public BindingSyntax<T, TValue> Bind<TValue>(Expression<Func<T, TValue>> targetPath) => new(Target, targetPath);

    public static implicit operator T(BindingResult<T> result) => result.Target;
}
