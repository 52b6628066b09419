using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reflection;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings.Parsing.Interfaces;

/// <summary>
/// The state of a conversion of TExpression values into expression nodes: what the converters
/// call back to convert the parts of an expression.
/// </summary>
public interface IExpressionConverterContext<TExpression>
{
    bool TryConvert(TExpression expression, IReadOnlyMetadataContext? metadata, [NotNullWhen(true)] out IExpressionNode? node);

    bool TryConvert(ItemOrIReadOnlyList<TExpression> expressions, IReadOnlyMetadataContext? metadata, out ItemOrArray<IExpressionNode> nodes);

    /// <summary>
    /// Converts the target of a member; a static member has its declaring type as target.
    /// </summary>
    bool TryConvertTarget(TExpression? target, MemberInfo member, IReadOnlyMetadataContext? metadata, [NotNullWhen(true)] out IExpressionNode? node);

    /// <summary>
    /// Converts a member that stands for a binding member, marked with BindingMemberAttribute.
    /// </summary>
    bool TryConvertExtension(MemberInfo member, TExpression expression, IReadOnlyMetadataContext? metadata, [NotNullWhen(true)] out IExpressionNode? node);

    bool TryConvertMethodCall(MethodCallExpression expression, IReadOnlyMetadataContext? metadata, [NotNullWhen(true)] out IExpressionNode? node);

    void SetExpression(TExpression expression, IExpressionNode node, IReadOnlyMetadataContext? metadata);

    void ClearExpression(TExpression expression, IReadOnlyMetadataContext? metadata);
}
