using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings.Parsing.Interfaces;

/// <summary>
/// Rewrites the nodes of a parsed expression; returning the node unchanged keeps it.
/// </summary>
public interface IExpressionVisitor
{
    bool IsPostOrder { get; }

    IExpressionNode? Visit(IExpressionNode expression, IReadOnlyMetadataContext? metadata);
}
