/*
 * Wraps a raw expression of type T for binding manager handlers to parse into an IExpressionNode;
 * nothing is validated.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Parsing.Interfaces;

namespace VelvoTix.Bindings.Parsing.Api;

public readonly struct ParseExpressionRequest<T> : IParseExpressionApiRequest<ParseExpressionRequest<T>, T>,
    IApiRequest<IBindingManager, ParseExpressionRequest<T>, IExpressionNode>
{
    public ParseExpressionRequest(T expression)
    {
        Expression = expression;
    }

    public T Expression { get; }
}
