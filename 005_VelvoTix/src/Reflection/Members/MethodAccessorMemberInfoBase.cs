using VelvoTix.Common;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection.Members;

/// <summary>
/// Exposes a method with a result as a read-only value accessor; every setter path throws because a
/// method call has no place to store a value.
/// </summary>
public abstract class MethodAccessorMemberInfoBase<TTarget, TValue> : IObservableMemberInfo, IAccessorMemberInfo<TTarget, TValue>
{
    protected readonly IMethodMemberInfo MethodInfo;

    protected MethodAccessorMemberInfoBase(IMethodMemberInfo methodInfo)
    {
        Should.NotBeNull(methodInfo, nameof(methodInfo));
        MethodInfo = methodInfo;
    }

    public string Name => MethodInfo.Name;

    public Type DeclaringType => MethodInfo.DeclaringType;

    public Type Type => MethodInfo.Type;

    /// <summary>
    /// There is no single reflection member to return, since this accessor stands for a method call
    /// with fixed arguments.
    /// </summary>
    public object? UnderlyingMember => null;

    public EnumFlags<MemberFlags> MemberFlags => MethodInfo.MemberFlags;

    public abstract TValue GetValue(TTarget target, IReadOnlyMetadataContext? metadata = null);

    public T GetValue<T>(object target, IReadOnlyMetadataContext? metadata = null)
    {
        // When the requested type equals TValue the result is boxed and unboxed directly, skipping
        // the general conversion.
        if (typeof(T) == typeof(TValue))
            return (T)(object)GetValue((TTarget)target, metadata)!;
        return GetValue((TTarget)target, metadata).Convert<TValue, T>();
    }

    public void SetValue<T>(object target, T value, IReadOnlyMetadataContext? metadata = null) => ExceptionManager.ThrowMemberMustBeWritable(this);

    /// <summary>
    /// Observation is passed on to the wrapped method, so changes it reports reach listeners of
    /// this accessor.
    /// </summary>
    public ActionToken TryObserve(object target, IEventListener listener, IReadOnlyMetadataContext? metadata = null) => MethodInfo.TryObserve(target, listener, metadata);

    /// <summary>
    /// A null target becomes default(TTarget); static methods ignore the target, so null is
    /// acceptable for them.
    /// </summary>
    object? IAccessorMemberInfo.GetValue(object? target, IReadOnlyMetadataContext? metadata) => GetValue((TTarget)target!, metadata);

    void IAccessorMemberInfo.SetValue(object? target, object? value, IReadOnlyMetadataContext? metadata) => ExceptionManager.ThrowMemberMustBeWritable(this);

    void IAccessorMemberInfo<TTarget, TValue>.SetValue(TTarget target, TValue value, IReadOnlyMetadataContext? metadata) => ExceptionManager.ThrowMemberMustBeWritable(this);

    void IAccessorMemberInfo<TValue>.SetValue(object? target, TValue value, IReadOnlyMetadataContext? metadata) => ExceptionManager.ThrowMemberMustBeWritable(this);
}
