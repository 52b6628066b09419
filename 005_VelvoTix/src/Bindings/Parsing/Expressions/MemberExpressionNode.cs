using VelvoTix.Bindings.Parsing.Interfaces;

namespace VelvoTix.Bindings.Parsing.Expressions;

/// <summary>
/// A member of a target expression, or of the binding source when there is no target.
/// </summary>
public sealed class MemberExpressionNode : IExpressionNode
{
    public MemberExpressionNode(IExpressionNode? target, string member, IReadOnlyDictionary<string, object?>? metadata)
    {
        Should.NotBeNull(member, nameof(member));
        Target = target;
        Member = member;
        Metadata = metadata;
    }

    public IExpressionNode? Target { get; }

    public string Member { get; }

    public IReadOnlyDictionary<string, object?>? Metadata { get; }

    public override string ToString() => Target == null ? Member : $"{Target}.{Member}";
}
