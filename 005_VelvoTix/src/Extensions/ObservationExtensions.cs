using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;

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
}
