using VelvoTix.Bindings.Parsing.Interfaces;
using VelvoTix.Collections;

namespace VelvoTix.Bindings.Parsing.Expressions;

/// <summary>
/// A lambda: its parameters and its body.
/// </summary>
public sealed class LambdaExpressionNode : IExpressionNode
{
    public LambdaExpressionNode(IExpressionNode body, ItemOrArray<IParameterExpressionNode> parameters)
    {
        Should.NotBeNull(body, nameof(body));
        Body = body;
        Parameters = parameters;
    }

    public IExpressionNode Body { get; }

    public ItemOrArray<IParameterExpressionNode> Parameters { get; }

    public override string ToString() => $"({string.Join(", ", Parameters.ReadOnlySpan.ToArray().Select(p => p.Name))}) => {Body}";
}
