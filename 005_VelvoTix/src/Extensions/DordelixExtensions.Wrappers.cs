namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// The innermost object of target's chain of wrappers, as an object.
    /// </summary>
    public static object? UnwrapRaw(this object? target) => target.Unwrap();

    /// <summary>
    /// The T that a data context is or wraps (a section bound to a view member), else null.
    /// </summary>
    public static T? TryUnwrapDataContext<T>(object? dataContext) where T : class => dataContext.TryUnwrap<T>();
}
