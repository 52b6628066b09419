using VelvoTix.Bindings.Members;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Extensions;

public static class ObservationExtensions
{
    /// <summary>
    /// Reads a slot that holds either a member path observer or a plain value: the observer's
    /// value, or the value itself; default when it is not a T.
    /// </summary>
    public static T? GetValueOrDefault<T>(this object? observerOrValue, IReadOnlyMetadataContext? metadata = null)
    {
        var value = observerOrValue is IMemberPathObserver observer ? observer.GetLastMemberValue(metadata) : observerOrValue;
        return value is T t ? t : default;
    }

    /// <summary>
    /// Raises an event built by an EventBuilder on the target, with its arguments: what the view
    /// does when its own event happens. Other members are not raised.
    /// </summary>
    public static void Raise(this IObservableMemberInfo member, object target, object? args = null, IReadOnlyMetadataContext? metadata = null)
    {
        Should.NotBeNull(target, nameof(target));
        (member as DelegateEventMemberInfo)?.Raise(target, args, metadata);
    }
}
