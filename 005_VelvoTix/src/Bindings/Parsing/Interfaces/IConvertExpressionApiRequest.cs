namespace VelvoTix.Bindings.Parsing.Interfaces;

/// <summary>
/// Marks a request that converts a TExpression into an expression node.
/// </summary>
public interface IConvertExpressionApiRequest<TRequest, TExpression> where TRequest : IConvertExpressionApiRequest<TRequest, TExpression>
{
    TExpression Expression { get; }
}
