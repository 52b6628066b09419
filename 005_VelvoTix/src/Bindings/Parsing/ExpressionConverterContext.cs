using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reflection;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Parsing.Expressions;
using VelvoTix.Bindings.Parsing.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings.Parsing;

/// <summary>
/// Converts LINQ expressions into expression nodes through the binding manager's converters. The
/// parameters of the lambda being converted stand for themselves; a member or method marked with
/// BindingMemberAttribute becomes a member of the binding under the attribute's name.
/// </summary>
public sealed class ExpressionConverterContext : IExpressionConverterContext<Expression>
{
    private readonly IBindingManager _bindingManager;
    private readonly Dictionary<Expression, IExpressionNode> _expressions = new();

    public ExpressionConverterContext(IBindingManager bindingManager)
    {
        Should.NotBeNull(bindingManager, nameof(bindingManager));
        _bindingManager = bindingManager;
    }

    public bool TryConvert(Expression expression, IReadOnlyMetadataContext? metadata, [NotNullWhen(true)] out IExpressionNode? node)
    {
        Should.NotBeNull(expression, nameof(expression));
        if (_expressions.TryGetValue(expression, out node))
            return true;
        node = _bindingManager.TryConvertExpression(expression, this, metadata);
        return node != null;
    }

    public bool TryConvert(ItemOrIReadOnlyList<Expression> expressions, IReadOnlyMetadataContext? metadata, out ItemOrArray<IExpressionNode> nodes)
    {
        var result = new IExpressionNode[expressions.Count];
        for (var i = 0; i < result.Length; i++)
        {
            if (!TryConvert(expressions[i], metadata, out var node))
            {
                nodes = default;
                return false;
            }

            result[i] = node;
        }

        nodes = result.Length == 1 ? new ItemOrArray<IExpressionNode>(result[0]) : result;
        return true;
    }

    public bool TryConvertTarget(Expression? target, MemberInfo member, IReadOnlyMetadataContext? metadata, [NotNullWhen(true)] out IExpressionNode? node)
    {
        if (target != null)
            return TryConvert(target, metadata, out node);
        node = member.DeclaringType == null ? null : new TypeAccessExpressionNode(member.DeclaringType);
        return node != null;
    }

    public bool TryConvertExtension(MemberInfo member, Expression expression, IReadOnlyMetadataContext? metadata, [NotNullWhen(true)] out IExpressionNode? node)
    {
        node = null;
        var attribute = member.GetCustomAttribute<BindingMemberAttribute>();
        if (attribute == null)
            return false;

        var target = expression switch
        {
            MethodCallExpression { Object: { } instance } => instance,
            MethodCallExpression call when call.Arguments.Count != 0 => call.Arguments[0],
            MemberExpression memberExpression => memberExpression.Expression,
            _ => null
        };
        IExpressionNode? targetNode = null;
        if (target != null && !TryConvert(target, metadata, out targetNode))
            return false;
        node = new MemberExpressionNode(targetNode, attribute.Name, null);
        return true;
    }

    public bool TryConvertMethodCall(MethodCallExpression expression, IReadOnlyMetadataContext? metadata, [NotNullWhen(true)] out IExpressionNode? node)
    {
        node = null;
        var arguments = expression.Arguments;
        IExpressionNode? target;
        var skip = 0;
        if (expression.Object != null)
        {
            if (!TryConvert(expression.Object, metadata, out target))
                return false;
        }
        else if (expression.Method.IsExtensionMethod() && arguments.Count != 0)
        {
            if (!TryConvert(arguments[0], metadata, out target))
                return false;
            skip = 1;
        }
        else
            target = new TypeAccessExpressionNode(expression.Method.DeclaringType!);

        if (!TryConvert(ItemOrIReadOnlyList.FromList<Expression>(arguments.Skip(skip).ToArray()), metadata, out var nodes))
            return false;
        node = new MethodCallExpressionNode(target, expression.Method.Name, nodes);
        return true;
    }

    public void SetExpression(Expression expression, IExpressionNode node, IReadOnlyMetadataContext? metadata) => _expressions[expression] = node;

    public void ClearExpression(Expression expression, IReadOnlyMetadataContext? metadata) => _expressions.Remove(expression);
}
