namespace VelvoTix.Bindings.Parsing.Interfaces;

/// <summary>
/// A node of a parsed binding expression.
/// </summary>
public interface IExpressionNode
{
}
