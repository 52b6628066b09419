using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Bindings.Members;

/// <summary>
/// Describes an event attached to TTarget: its name, declaring type and handler type.
/// </summary>
public readonly struct EventBuilder<TTarget> where TTarget : class
{
    public EventBuilder(string name, Type declaringType, Type eventType)
    {
        Should.NotBeNull(name, nameof(name));
        Should.NotBeNull(declaringType, nameof(declaringType));
        Should.NotBeNull(eventType, nameof(eventType));
        Name = name;
        DeclaringType = declaringType;
        EventType = eventType;
    }

    public string Name { get; }

    public Type DeclaringType { get; }

    public Type EventType { get; }

    /// <summary>
    /// Builds the event and registers it with the provider, when one is given; the view raises it
    /// (ObservationExtensions.Raise) and its listeners hear each raise on that view.
    /// </summary>
    public IObservableMemberInfo Build(AttachedMemberProvider? provider = null)
    {
        Should.NotBeNull(Name, nameof(Name));
        var member = new DelegateEventMemberInfo(Name, DeclaringType, EventType);
        provider?.Register(member);
        return member;
    }
}
