namespace VelvoTix.Constants;

/// <summary>
/// Priorities of components: higher runs earlier.
/// </summary>
public static class ComponentPriority
{
    public const int Max = int.MaxValue;
    public const int Decorator = 1000;
    public const int Default = 0;
    public const int Min = int.MinValue;
}
