using System.Runtime.CompilerServices;
using VelvoTix.Common;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Bindings.Members;

/// <summary>
/// The attached event an EventBuilder builds: its listeners are kept for each target and hear each
/// Raise of the event on that target, with the event's arguments.
/// </summary>
internal sealed class DelegateEventMemberInfo : IObservableMemberInfo
{
    private readonly ConditionalWeakTable<object, MemberListenerCollection> _listeners = new();

    public DelegateEventMemberInfo(string name, Type declaringType, Type eventType)
    {
        Name = name;
        DeclaringType = declaringType;
        Type = eventType;
    }

    public string Name { get; }

    public Type DeclaringType { get; }

    public Type Type { get; }

    public object? UnderlyingMember => null;

    public EnumFlags<MemberFlags> MemberFlags => Reflection.Enums.MemberFlags.InstanceAll;

    public ActionToken TryObserve(object target, IEventListener listener, IReadOnlyMetadataContext? metadata = null) =>
        _listeners.GetValue(target, static _ => new MemberListenerCollection()).Add(listener, Name);

    public void Raise(object target, object? args, IReadOnlyMetadataContext? metadata)
    {
        if (_listeners.TryGetValue(target, out var listeners))
            listeners.Raise(target, args, Name, metadata);
    }
}
