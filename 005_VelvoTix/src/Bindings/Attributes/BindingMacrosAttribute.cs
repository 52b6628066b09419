namespace VelvoTix.Bindings.Attributes;

/// <summary>
/// Names the macro under which a class is reached from binding expressions.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, AllowMultiple = true)]
public sealed class BindingMacrosAttribute : Attribute
{
    public BindingMacrosAttribute(string name, bool isStatic = false)
    {
        Should.NotBeNull(name, nameof(name));
        Name = name;
        IsStatic = isStatic;
    }

    public string Name { get; }

    public bool IsStatic { get; }
}
