/*
 * Turns a LINQ MemberExpression, a field or property access, into an expression node. It tries
 * three things in order: unwrapping Nullable<T>.Value, an extension conversion registered for the
 * member, and a plain member-access node built on the converted target. Anything else returns
 * null.
 */
using System.Linq.Expressions;
using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Members;
using VelvoTix.Bindings.Parsing.Api;
using VelvoTix.Bindings.Parsing.Expressions;
using VelvoTix.Bindings.Parsing.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings.Parsing.Converters;

public sealed class MemberExpressionConverter : IApiHandlerComponent<IBindingManager, ConvertExpressionRequest<Expression>, IExpressionNode>
{
    public int Priority { get; } = 9800;

    public IExpressionNode? TryInvoke(ConvertExpressionRequest<Expression> request, IBindingManager apiProvider, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        if (request.Expression is not MemberExpression memberExpression)
            return null;

        // For Nullable<T>.Value the access itself is dropped, so x.Count.Value yields only the
        // node for x.Count. The out value is returned whatever TryConvertTarget's boolean result
        // is.
        if (memberExpression.Member.Name == nameof(Nullable<int>.Value) &&
            memberExpression.Member.DeclaringType != null &&
            memberExpression.Member.DeclaringType.IsNullableType())
        {
            request.Context.TryConvertTarget(memberExpression.Expression, memberExpression.Member, metadata,
                out var nullableVariableNode);
            return nullableVariableNode;
        }

        if (request.Context.TryConvertExtension(memberExpression.Member, request.Expression, metadata, out var node))
            return node;

        if (request.Context.TryConvertTarget(memberExpression.Expression, memberExpression.Member, metadata, out node))
            return MemberExpressionNode.Get(node, memberExpression.Member.Name, memberExpression.Member.GetMemberFlagsMetadata());
        return null;
    }
}
