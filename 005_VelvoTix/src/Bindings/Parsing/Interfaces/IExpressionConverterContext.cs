namespace VelvoTix.Bindings.Parsing.Interfaces;

/// <summary>
/// The state of a conversion of TExpression values into expression nodes.
/// </summary>
public interface IExpressionConverterContext<TExpression>
{
}
