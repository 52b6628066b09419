/*
 * Turns a LINQ MethodCallExpression into an expression node. An extension conversion registered
 * for the called method is tried first, and the context builds a general method-call node only if
 * that fails. Calls that neither route converts return null, leaving them to other handlers.
 */
using System.Linq.Expressions;
using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Members;
using VelvoTix.Bindings.Parsing.Api;
using VelvoTix.Bindings.Parsing.Expressions;
using VelvoTix.Bindings.Parsing.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings.Parsing.Converters;

public sealed class MethodCallExpressionConverter : IApiHandlerComponent<IBindingManager, ConvertExpressionRequest<Expression>, IExpressionNode>
{
    public int Priority { get; } = 9900;

    public IExpressionNode? TryInvoke(ConvertExpressionRequest<Expression> request, IBindingManager apiProvider, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        if (request.Expression is not MethodCallExpression methodCallExpression)
            return null;


        // Because of short-circuiting, TryConvertMethodCall runs only when the extension attempt
        // returns false.
        if (request.Context.TryConvertExtension(methodCallExpression.Method, request.Expression, metadata, out var result) ||
            request.Context.TryConvertMethodCall(methodCallExpression, metadata, out result))
            return result;

        return null;
    }
}
