namespace VelvoTix.Extensions;

/// <summary>
/// Shared boxes of common values, so boxing them allocates nothing.
/// </summary>
public static class BoxingExtensions
{
    public static readonly object TrueObject = true;
    public static readonly object FalseObject = false;

    public static object Box(this bool value) => value ? TrueObject : FalseObject;

    public static object Box(this int value) => value;

    public static object? Box<T>(this T value) => value;
}
