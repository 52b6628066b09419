using System.Runtime.CompilerServices;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Bindings.Members;

/// <summary>
/// The attached property a PropertyBuilder builds; see there for how its value is kept.
/// </summary>
internal sealed class DelegateAccessorMemberInfo<TTarget, TValue> : AccessorAttachedMemberInfoBase<TTarget, TValue> where TTarget : class
{
    private readonly Func<IAccessorMemberInfo<TTarget, TValue>, TTarget, IReadOnlyMetadataContext?, TValue?>? _getter;
    private readonly Action<IAccessorMemberInfo<TTarget, TValue>, TTarget, TValue?, IReadOnlyMetadataContext?>? _setter;
    private readonly Func<IObservableMemberInfo, TTarget, IEventListener, IReadOnlyMetadataContext?, ActionToken>? _tryObserve;
    private readonly ConditionalWeakTable<TTarget, ValueHolder> _values = new();

    public DelegateAccessorMemberInfo(string name, Type declaringType, int priority,
        Func<IAccessorMemberInfo<TTarget, TValue>, TTarget, IReadOnlyMetadataContext?, TValue?>? getter,
        Action<IAccessorMemberInfo<TTarget, TValue>, TTarget, TValue?, IReadOnlyMetadataContext?>? setter,
        Func<IObservableMemberInfo, TTarget, IEventListener, IReadOnlyMetadataContext?, ActionToken>? tryObserve)
        : base(name, Reflection.Enums.MemberFlags.InstanceAll, declaringType, null, priority)
    {
        _getter = getter;
        _setter = setter;
        _tryObserve = tryObserve;
    }

    public override TValue? GetValue(TTarget target, IReadOnlyMetadataContext? metadata = null)
    {
        if (_getter != null)
            return _getter(this, target, metadata);
        return _values.TryGetValue(target, out var holder) ? holder.Value : default;
    }

    public override void SetValue(TTarget target, TValue? value, IReadOnlyMetadataContext? metadata = null)
    {
        if (_setter != null)
        {
            _setter(this, target, value, metadata);
            return;
        }

        if (_getter != null)
            ExceptionManager.ThrowMemberMustBeWritable(this);

        var holder = _values.GetValue(target, static _ => new ValueHolder());
        if (EqualityComparer<TValue?>.Default.Equals(holder.Value, value))
            return;
        holder.Value = value;
        holder.Listeners.Raise(target, null, Name, metadata);
    }

    public override ActionToken TryObserve(object target, IEventListener listener, IReadOnlyMetadataContext? metadata = null)
    {
        if (_tryObserve != null)
            return _tryObserve(this, (TTarget)target, listener, metadata);
        if (_getter != null)
            return default;
        return _values.GetValue((TTarget)target, static _ => new ValueHolder()).Listeners.Add(listener, Name);
    }

    private sealed class ValueHolder
    {
        public readonly MemberListenerCollection Listeners = new();
        public TValue? Value;
    }
}
