using VelvoTix.Bindings.Parsing.Interfaces;
using VelvoTix.Collections;

namespace VelvoTix.Bindings.Parsing.Expressions;

/// <summary>
/// A call of a named method on a target, or on the binding source when there is no target; the
/// type argument, when given, is the assembly-qualified name of the method's generic argument.
/// </summary>
public sealed class MethodCallExpressionNode : IExpressionNode
{
    public MethodCallExpressionNode(IExpressionNode? target, string method, ItemOrArray<IExpressionNode> arguments, string? typeArgument = null)
    {
        Should.NotBeNull(method, nameof(method));
        Target = target;
        Method = method;
        Arguments = arguments;
        TypeArgument = typeArgument;
    }

    public IExpressionNode? Target { get; }

    public string Method { get; }

    public ItemOrArray<IExpressionNode> Arguments { get; }

    public string? TypeArgument { get; }

    public override string ToString() =>
        $"{(Target == null ? "" : Target + ".")}{Method}({string.Join(", ", Arguments.ReadOnlySpan.ToArray().Select(a => a.ToString()))})";
}
