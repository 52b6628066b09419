using VelvoTix.Bindings.Parsing.Interfaces;

namespace VelvoTix.Bindings.Parsing.Expressions;

/// <summary>
/// A unary operator applied to an operand.
/// </summary>
public sealed class UnaryExpressionNode : IExpressionNode
{
    private UnaryExpressionNode(UnaryTokenType token, IExpressionNode operand)
    {
        Token = token;
        Operand = operand;
    }

    public UnaryTokenType Token { get; }

    public IExpressionNode Operand { get; }

    public static UnaryExpressionNode Get(UnaryTokenType token, IExpressionNode operand)
    {
        Should.NotBeNull(token, nameof(token));
        Should.NotBeNull(operand, nameof(operand));
        return new UnaryExpressionNode(token, operand);
    }

    public override string ToString() => Token.Value + Operand;
}
