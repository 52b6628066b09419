namespace VelvoTix.Bindings.Attributes;

/// <summary>
/// Names the binding member that a property or method stands for in the binding syntax.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Field, AllowMultiple = true)]
public sealed class BindingMemberAttribute : Attribute
{
    public BindingMemberAttribute(string name)
    {
        Should.NotBeNull(name, nameof(name));
        Name = name;
    }

    public string Name { get; }
}
