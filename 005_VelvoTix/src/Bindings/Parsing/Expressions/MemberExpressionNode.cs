using VelvoTix.Bindings.Parsing.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Reflection.Enums;

namespace VelvoTix.Bindings.Parsing.Expressions;

/// <summary>
/// A member of a target expression, or of the binding source when there is no target.
/// </summary>
public sealed class MemberExpressionNode : IExpressionNode
{
    public MemberExpressionNode(IExpressionNode? target, string member, IReadOnlyDictionary<string, object?>? metadata = null)
    {
        Should.NotBeNull(member, nameof(member));
        Target = target;
        Member = member;
        Metadata = metadata;
    }

    public IExpressionNode? Target { get; }

    public string Member { get; }

    public IReadOnlyDictionary<string, object?>? Metadata { get; }

    /// <summary>
    /// Whether the member is static or an instance member, public or not; empty when unknown.
    /// </summary>
    public EnumFlags<MemberFlags> MemberFlags { get; private init; }

    public static MemberExpressionNode Get(IExpressionNode? target, string member, EnumFlags<MemberFlags> memberFlags) =>
        new(target, member, null) { MemberFlags = memberFlags };

    public override string ToString() => Target == null ? Member : $"{Target}.{Member}";
}
