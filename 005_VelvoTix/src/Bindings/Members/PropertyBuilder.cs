using System.ComponentModel;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Bindings.Members;

/// <summary>
/// Builds a property attached to TTarget. Without a getter the value is kept for each target, its
/// setter stores it and its listeners hear each change; a getter without a setter makes it
/// read-only.
/// </summary>
public readonly struct PropertyBuilder<TTarget, TValue> where TTarget : class
{
    private readonly Func<IAccessorMemberInfo<TTarget, TValue>, TTarget, IReadOnlyMetadataContext?, TValue?>? _getter;
    private readonly Action<IAccessorMemberInfo<TTarget, TValue>, TTarget, TValue?, IReadOnlyMetadataContext?>? _setter;
    private readonly Func<IObservableMemberInfo, TTarget, IEventListener, IReadOnlyMetadataContext?, ActionToken>? _tryObserve;
    private readonly int _priority;

    public PropertyBuilder(string name, Type declaringType)
    {
        Should.NotBeNull(name, nameof(name));
        Should.NotBeNull(declaringType, nameof(declaringType));
        Name = name;
        DeclaringType = declaringType;
    }

    private PropertyBuilder(PropertyBuilder<TTarget, TValue> builder,
        Func<IAccessorMemberInfo<TTarget, TValue>, TTarget, IReadOnlyMetadataContext?, TValue?>? getter,
        Action<IAccessorMemberInfo<TTarget, TValue>, TTarget, TValue?, IReadOnlyMetadataContext?>? setter,
        Func<IObservableMemberInfo, TTarget, IEventListener, IReadOnlyMetadataContext?, ActionToken>? tryObserve, int priority)
    {
        Name = builder.Name;
        DeclaringType = builder.DeclaringType;
        _getter = getter;
        _setter = setter;
        _tryObserve = tryObserve;
        _priority = priority;
    }

    public string Name { get; }

    public Type DeclaringType { get; }

    public PropertyBuilder<TTarget, TValue> Getter(Func<IAccessorMemberInfo<TTarget, TValue>, TTarget, IReadOnlyMetadataContext?, TValue?> getter)
    {
        Should.NotBeNull(getter, nameof(getter));
        return new(this, getter, _setter, _tryObserve, _priority);
    }

    public PropertyBuilder<TTarget, TValue> Setter(Action<IAccessorMemberInfo<TTarget, TValue>, TTarget, TValue?, IReadOnlyMetadataContext?> setter)
    {
        Should.NotBeNull(setter, nameof(setter));
        return new(this, _getter, setter, _tryObserve, _priority);
    }

    /// <summary>
    /// Gives how listeners of the member subscribe; the second argument is not used by the built
    /// member.
    /// </summary>
    public PropertyBuilder<TTarget, TValue> Observable(Func<IObservableMemberInfo, TTarget, IEventListener, IReadOnlyMetadataContext?, ActionToken> tryObserve, object? state = null)
    {
        Should.NotBeNull(tryObserve, nameof(tryObserve));
        return new(this, _getter, _setter, tryObserve, _priority);
    }

    /// <summary>
    /// Listeners of the built member follow the given member of the same target.
    /// </summary>
    public PropertyBuilder<TTarget, TValue> Observable(IObservableMemberInfo member)
    {
        Should.NotBeNull(member, nameof(member));
        return new(this, _getter, _setter, (_, target, listener, metadata) => member.TryObserve(target, listener, metadata), _priority);
    }

    /// <summary>
    /// Listeners of the built member hear the target's PropertyChanged for the named property.
    /// </summary>
    public PropertyBuilder<TTarget, TValue> Observable(string memberName)
    {
        Should.NotBeNull(memberName, nameof(memberName));
        return new(this, _getter, _setter, (_, target, listener, metadata) => ObservePropertyChanged(target, memberName, listener, metadata), _priority);
    }

    public PropertyBuilder<TTarget, TValue> Priority(int priority) => new(this, _getter, _setter, _tryObserve, priority);

    /// <summary>
    /// Builds the member and registers it with the provider, when one is given.
    /// </summary>
    public IAccessorMemberInfo<TTarget, TValue> Build(AttachedMemberProvider? provider = null)
    {
        Should.NotBeNull(Name, nameof(Name));
        var member = new DelegateAccessorMemberInfo<TTarget, TValue>(Name, DeclaringType, _priority, _getter, _setter, _tryObserve);
        provider?.Register(member);
        return member;
    }

    private static ActionToken ObservePropertyChanged(TTarget target, string memberName, IEventListener listener, IReadOnlyMetadataContext? metadata)
    {
        if (target is not INotifyPropertyChanged notifier)
            return default;
        PropertyChangedEventHandler? handler = null;
        handler = (sender, args) =>
        {
            if ((string.IsNullOrEmpty(args.PropertyName) || args.PropertyName == memberName) && !listener.TryHandle(sender, args, metadata))
                notifier.PropertyChanged -= handler;
        };
        notifier.PropertyChanged += handler;
        return ActionToken.FromDelegate(static (n, h) => ((INotifyPropertyChanged)n!).PropertyChanged -= (PropertyChangedEventHandler)h!, notifier, handler);
    }
}
