namespace VelvoTix.Extensions;

public static partial class ReflectionDordelixExtensions
{
    /// <summary>
    /// True when value can be held by a T: an instance of T, or null for a T that allows null.
    /// </summary>
    public static bool IsCompatible<T>(this object? value) => value is T || value == null && default(T) == null;

    /// <summary>
    /// The type as it is; it marks a type whose members are looked up at run time.
    /// </summary>
    public static Type IgnoreDynamicDependency(this Type type) => type;
}
