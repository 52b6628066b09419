using VelvoTix.Bindings.Parsing.Interfaces;

namespace VelvoTix.Bindings.Parsing.Expressions;

/// <summary>
/// A type whose static members the expression reads, such as a macro class.
/// </summary>
public sealed class TypeAccessExpressionNode : IExpressionNode
{
    public TypeAccessExpressionNode(Type type)
    {
        Should.NotBeNull(type, nameof(type));
        Type = type;
    }

    public Type Type { get; }

    public static TypeAccessExpressionNode Get<T>() => new(typeof(T));

    public override string ToString() => Type.Name;
}
