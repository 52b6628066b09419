using System.Linq.Expressions;
using System.Reflection;
using VelvoTix.Bindings.Interfaces;

namespace VelvoTix.Bindings;

/// <summary>
/// The target side of a binding being written: the target object and the member that receives the
/// values.
/// </summary>
public readonly struct BindingBuilder<T, TValue> where T : class
{
    private readonly string? _member;
    private readonly Expression<Func<T, TValue>>? _memberExpression;

    public BindingBuilder(T target, string member)
    {
        Should.NotBeNull(target, nameof(target));
        Should.NotBeNull(member, nameof(member));
        Target = target;
        _member = member;
        _memberExpression = null;
    }

    public BindingBuilder(T target, Expression<Func<T, TValue>> member)
    {
        Should.NotBeNull(target, nameof(target));
        Should.NotBeNull(member, nameof(member));
        Target = target;
        _member = null;
        _memberExpression = member;
    }

    public T Target { get; }

    /// <summary>
    /// Binds the target member to the source's path; the configuration steps run first.
    /// </summary>
    public BindingResult<T> To<TSource, TFrom>(TSource source, Expression<Func<TSource, TFrom>> path, Action<IBindingBuilderContext>? configuration = null)
        where TSource : class => To(source, path, static v => v, configuration);

    /// <summary>
    /// As To, with each value converted first.
    /// </summary>
    public BindingResult<T> To<TSource, TFrom, TTo>(TSource source, Expression<Func<TSource, TFrom>> path, Func<TFrom, TTo> converter,
        Action<IBindingBuilderContext>? configuration = null, bool hasConverter = true)
        where TSource : class
    {
        Should.NotBeNull(converter, nameof(converter));
        configuration?.Invoke(new BindingBuilderContext());
        var setter = GetSetter();
        var binding = new MemberBinding<TSource, TFrom>(source, path, value => setter(converter(value)));
        return new BindingResult<T>(Target, binding);
    }

    /// <summary>
    /// Binds the target member to a path of the target itself.
    /// </summary>
    public BindingResult<T> ToSelf<TFrom>(Expression<Func<T, TFrom>> path, Action<IBindingBuilderContext>? configuration = null) => To(Target, path, configuration);

    private Action<object?> GetSetter()
    {
        var target = Target;
        var name = _member;
        if (name == null)
        {
            var body = _memberExpression!.Body;
            if (body is UnaryExpression { NodeType: ExpressionType.Convert } convert)
                body = convert.Operand;
            name = (body as MemberExpression)?.Member.Name;
        }

        var property = name == null ? null : target.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
        if (property == null || !property.CanWrite)
            throw new InvalidOperationException($"{target.GetType().Name} has no writable member {name}.");
        return value => property.SetValue(target, value);
    }
}
