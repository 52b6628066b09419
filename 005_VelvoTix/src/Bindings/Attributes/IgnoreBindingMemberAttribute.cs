namespace VelvoTix.Bindings.Attributes;

/// <summary>
/// Keeps a member out of the binding members.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Field)]
public sealed class IgnoreBindingMemberAttribute : Attribute
{
}
