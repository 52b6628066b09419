using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Reflection.Interfaces;

/// <summary>
/// A member whose changes or raises a listener can follow until the returned token is disposed.
/// </summary>
public interface IObservableMemberInfo : IMemberInfo
{
    ActionToken TryObserve(object target, IEventListener listener, IReadOnlyMetadataContext? metadata = null);
}
