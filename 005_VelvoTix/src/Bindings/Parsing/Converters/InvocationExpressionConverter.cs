/*
 * Turns a LINQ InvocationExpression whose callee is a delegate into a method-call node that calls
 * Invoke on that delegate. The callee and each argument are converted through the shared context,
 * and if either conversion fails the handler returns null.
 */
using System.Linq.Expressions;
using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Parsing.Api;
using VelvoTix.Bindings.Parsing.Expressions;
using VelvoTix.Bindings.Parsing.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings.Parsing.Converters;

public sealed class InvocationExpressionConverter : IApiHandlerComponent<IBindingManager, ConvertExpressionRequest<Expression>, IExpressionNode>
{
    public int Priority { get; } = 9900;

    public IExpressionNode? TryInvoke(ConvertExpressionRequest<Expression> request, IBindingManager apiProvider, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        // Non-invocations and invocations of non-delegate values return null so that other
        // handlers get a turn.
        if (request.Expression is not InvocationExpression invocation || !typeof(Delegate).IsAssignableFrom(invocation.Expression.Type))
            return null;

        if (request.Context.TryConvert(invocation.Expression, metadata, out var target) &&
            request.Context.TryConvert(ItemOrIReadOnlyList.FromList<Expression>(invocation.Arguments), metadata, out var arguments))
            return new MethodCallExpressionNode(target, nameof(Action.Invoke), arguments);

        return null;
    }
}
