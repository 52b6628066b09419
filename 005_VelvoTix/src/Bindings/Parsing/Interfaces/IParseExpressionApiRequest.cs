namespace VelvoTix.Bindings.Parsing.Interfaces;

/// <summary>
/// Marks a request that parses a T into an expression node.
/// </summary>
public interface IParseExpressionApiRequest<TRequest, T> where TRequest : IParseExpressionApiRequest<TRequest, T>
{
    T Expression { get; }
}
