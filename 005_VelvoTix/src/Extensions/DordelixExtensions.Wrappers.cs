namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// The innermost object of target's chain of wrappers, as an object.
    /// </summary>
    public static object? UnwrapRaw(this object? target) => target.Unwrap();
}
