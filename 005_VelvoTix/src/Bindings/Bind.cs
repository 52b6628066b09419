using VelvoTix.Bindings.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Bindings;

/// <summary>
/// The sources generated bindings start from. DataContext of T stands for the data context of the
/// target the binding is made for: each binding reads and follows the "DataContext" member of its
/// own target.
/// </summary>
public static class Bind
{
    public static IDataContextBindingExtension<T> DataContext<T>() => DataContextBindingSource<T>.Unbound;

    /// <summary>
    /// The target's data context: its attached "DataContext" member, else a DataContext property
    /// of its own; null when it has neither.
    /// </summary>
    internal static object? GetDataContext(object target)
    {
        if (GetDataContextMember(target) is { } member)
            return member.GetValue(target);
        return target.GetType().GetProperty("DataContext")?.GetValue(target);
    }

    /// <summary>
    /// Tells listener each time the target's data context changes, until the token is disposed.
    /// </summary>
    internal static ActionToken ObserveDataContext(object target, IEventListener listener) =>
        GetDataContextMember(target) is { } member ? member.TryObserve(target, listener) : default;

    private static IAccessorMemberInfo? GetDataContextMember(object target) =>
        IDordelixService<IReflectionManager>.Optional?.TryGetMember(target.GetType(), MemberType.Accessor, MemberFlags.InstanceAll, "DataContext") as IAccessorMemberInfo;
}
