/*
 * Turns LINQ unary expressions into unary nodes through a table keyed by ExpressionType, which
 * maps each supported node type to a function that picks the unary token. Conversions produce a
 * null token, so the cast is dropped and the converted operand is returned alone. Node types
 * missing from the table, or operands that fail to convert, return null.
 */
using System.Linq.Expressions;
using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Enums;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Parsing.Api;
using VelvoTix.Bindings.Parsing.Expressions;
using VelvoTix.Bindings.Parsing.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings.Parsing.Converters;

public sealed class UnaryExpressionConverter : IApiHandlerComponent<IBindingManager, ConvertExpressionRequest<Expression>, IExpressionNode>
{
    /// <summary>
    /// Values are stored as object and cast back to Func&lt;UnaryExpression, UnaryTokenType?&gt; on
    /// use. The field is internal, so code in the same assembly can add or replace entries.
    /// </summary>
    internal DictionarySlim<int, object> Mapping;

    public UnaryExpressionConverter()
    {
        Mapping = new DictionarySlim<int, object>(7);

        Mapping.GetOrAddValueRef((int)ExpressionType.Negate) = new Func<UnaryExpression, UnaryTokenType?>(e => UnaryTokenType.Minus);
        Mapping.GetOrAddValueRef((int)ExpressionType.UnaryPlus) = new Func<UnaryExpression, UnaryTokenType?>(e => UnaryTokenType.Plus);
        // Not is a logical negation only when the result type is bool; for an int operand, as in
        // ~x, it becomes a bitwise negation.
        Mapping.GetOrAddValueRef((int)ExpressionType.Not) = new Func<UnaryExpression, UnaryTokenType?>(e =>
            e.Type == typeof(bool) ? UnaryTokenType.LogicalNegation : UnaryTokenType.BitwiseNegation);
        Mapping.GetOrAddValueRef((int)ExpressionType.Convert) = new Func<UnaryExpression, UnaryTokenType?>(e => null);
        Mapping.GetOrAddValueRef((int)ExpressionType.ConvertChecked) = new Func<UnaryExpression, UnaryTokenType?>(e => null);
    }

    public int Priority { get; } = 9600;

    public IExpressionNode? TryInvoke(ConvertExpressionRequest<Expression> request, IBindingManager apiProvider, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        if (request.Expression is UnaryExpression unaryExpression &&
            Mapping.TryGetValue((int)unaryExpression.NodeType, out var tokenTypeBoxed))
        {
            if (request.Context.TryConvert(unaryExpression.Operand, metadata, out var operandNode))
            {
                var tokenType = ((Func<UnaryExpression, UnaryTokenType?>)tokenTypeBoxed)(unaryExpression);
                // A null token comes from Convert or ConvertChecked, so (long)x converts to just
                // the node for x.
                if (tokenType != null)
                    return UnaryExpressionNode.Get(tokenType, operandNode!);
                return operandNode;
            }
        }

        return null;
    }
}
