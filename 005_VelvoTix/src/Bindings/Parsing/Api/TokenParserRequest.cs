/*
 * Carries what token parser handlers need: the required parser context plus an optional
 * already-parsed expression and an optional minimum priority, each left null when not supplied.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Parsing.Interfaces;

namespace VelvoTix.Bindings.Parsing.Api;

public readonly struct TokenParserRequest : IApiRequest<IBindingManager, TokenParserRequest, IExpressionNode>
{
    public readonly ITokenParserContext Context;
    public readonly IExpressionNode? Expression;
    public readonly int? MinPriority;

    public TokenParserRequest(ITokenParserContext context, IExpressionNode? expression = null, int? minPriority = null)
    {
        Should.NotBeNull(context, nameof(context));
        Context = context;
        Expression = expression;
        MinPriority = minPriority;
    }
}
