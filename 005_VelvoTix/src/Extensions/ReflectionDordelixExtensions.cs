namespace VelvoTix.Extensions;

public static partial class ReflectionDordelixExtensions
{
    /// <summary>
    /// True when value can be held by a T: an instance of T, or null for a T that allows null.
    /// </summary>
    public static bool IsCompatible<T>(this object? value) => value is T || value == null && default(T) == null;
}
