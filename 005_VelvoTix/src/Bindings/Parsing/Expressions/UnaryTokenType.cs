namespace VelvoTix.Bindings.Parsing.Expressions;

/// <summary>
/// The operator of a unary expression, by its token.
/// </summary>
public sealed class UnaryTokenType
{
    public static readonly UnaryTokenType Minus = new("-");
    public static readonly UnaryTokenType Plus = new("+");
    public static readonly UnaryTokenType LogicalNegation = new("!");
    public static readonly UnaryTokenType BitwiseNegation = new("~");

    private UnaryTokenType(string value)
    {
        Value = value;
    }

    public string Value { get; }

    public override string ToString() => Value;
}
