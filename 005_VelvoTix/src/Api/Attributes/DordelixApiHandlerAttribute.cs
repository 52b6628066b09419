namespace VelvoTix.Api.Attributes;

/// <summary>
/// Names a listener interface that the source generator builds for a request: its name, the owner
/// type, the state type and the target type.
/// </summary>
[AttributeUsage(AttributeTargets.Struct | AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
public sealed class DordelixApiHandlerAttribute : Attribute
{
    public DordelixApiHandlerAttribute(string name, params Type[] types)
    {
        Name = name;
        Types = types;
    }

    public string Name { get; }

    public Type[] Types { get; }
}
