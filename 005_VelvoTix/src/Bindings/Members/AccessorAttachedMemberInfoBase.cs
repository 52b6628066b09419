/*
 * Holds the shared plumbing for accessor members whose get, set and observe logic comes from
 * subclasses for a fixed target type and value type. Every object-typed and generic interface
 * member casts the target to TTarget and forwards to the abstract typed GetValue or SetValue.
 * Subclasses therefore implement just those two methods and TryObserve. The generic overloads skip
 * conversion when T equals TValue and otherwise go through Convert.
 */
using VelvoTix.Common;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Bindings.Members;

internal abstract class AccessorAttachedMemberInfoBase<TTarget, TValue> : IAccessorMemberInfo<TTarget, TValue> where TTarget : class
{
    protected AccessorAttachedMemberInfoBase(string name, EnumFlags<MemberFlags> memberFlags, Type? declaringType,
        object? underlyingMember, int priority)
    {
        Should.NotBeNull(name, nameof(name));
        Name = name;
        // With no declaring type given, the target type itself is reported, so DeclaringType is
        // never null.
        DeclaringType = declaringType ?? typeof(TTarget);
        UnderlyingMember = underlyingMember;
        Priority = priority;
        MemberFlags = memberFlags;
    }

    public string Name { get; }

    public int Priority { get; }

    public Type DeclaringType { get; }

    public Type Type => typeof(TValue);

    public object? UnderlyingMember { get; }

    public EnumFlags<MemberFlags> MemberFlags { get; }

    /// <summary>
    /// When T is TValue the value is only reboxed; otherwise Convert&lt;TValue, T&gt; transforms
    /// it. A target that is not a TTarget makes the cast throw InvalidCastException.
    /// </summary>
    public T? GetValue<T>(object target, IReadOnlyMetadataContext? metadata = null) =>
        typeof(T) == typeof(TValue) ? (T?)(object?)GetValue((TTarget)target, metadata) : GetValue((TTarget)target, metadata).Convert<TValue, T>()!;

    public void SetValue<T>(object target, T value, IReadOnlyMetadataContext? metadata = null) =>
        SetValue((TTarget)target, typeof(T) == typeof(TValue) ? (TValue)(object?)value! : value.Convert<T, TValue>()!, metadata);

    public object? GetValue(object target, IReadOnlyMetadataContext? metadata = null) => GetValue((TTarget)target, metadata);

    public void SetValue(object target, object? value, IReadOnlyMetadataContext? metadata = null) =>
        SetValue((TTarget)target, (TValue)value!, metadata);

    public void SetValue(object target, TValue? value, IReadOnlyMetadataContext? metadata = null) =>
        SetValue((TTarget)target, value, metadata);

    public abstract TValue? GetValue(TTarget target, IReadOnlyMetadataContext? metadata = null);

    public abstract void SetValue(TTarget target, TValue? value, IReadOnlyMetadataContext? metadata = null);

    public abstract ActionToken TryObserve(object target, IEventListener listener, IReadOnlyMetadataContext? metadata = null);
}
