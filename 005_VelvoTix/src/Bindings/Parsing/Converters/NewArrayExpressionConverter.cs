/*
 * Turns a LINQ array initializer such as new[] { a, b } into a call to the static NewArrayInit
 * helper on this class, so building the array becomes an ordinary method call on the converted
 * element nodes.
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

public sealed class NewArrayExpressionConverter : IApiHandlerComponent<IBindingManager, ConvertExpressionRequest<Expression>, IExpressionNode>
{
    public int Priority { get; init; } = 9300;

    /// <summary>
    /// This is an identity helper: the params array built for the call is itself the result.
    /// </summary>
    public static T[] NewArrayInit<T>(params T[] items) => items;

    public IExpressionNode? TryInvoke(ConvertExpressionRequest<Expression> request, IBindingManager apiProvider, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        // Only NewArrayInit is handled; a bounds-based new T[n] returns null here.
        if (request.Expression is not NewArrayExpression { NodeType: ExpressionType.NewArrayInit } arrayInitExpression)
            return null;

        if (!request.Context.TryConvert(ItemOrIReadOnlyList.FromList<Expression>(arrayInitExpression.Expressions), metadata, out var nodes))
            return null;

        return new MethodCallExpressionNode(TypeAccessExpressionNode.Get<NewArrayExpressionConverter>(), nameof(NewArrayInit),
            nodes, request.Expression.Type.GetElementType()!.AssemblyQualifiedName);
    }
}
