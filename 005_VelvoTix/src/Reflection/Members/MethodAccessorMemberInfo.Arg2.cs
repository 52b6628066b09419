using System.Runtime.CompilerServices;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection.Members;

/// <summary>
/// Accessor that calls a two-argument method with values fixed at creation; it stays read-only like
/// its base.
/// </summary>
public sealed class MethodAccessorMemberInfo<TTarget, T1, T2, TReturn> : MethodAccessorMemberInfoBase<TTarget, TReturn>
{
    private readonly T1 arg1;
    private readonly T2 arg2;

    public MethodAccessorMemberInfo(IMethodMemberInfoGenericTarget<TTarget, T1, T2, TReturn> methodInfo, T1 arg1, T2 arg2) : base(methodInfo)
    {
        this.arg1 = arg1;
        this.arg2 = arg2;
    }

    /// <summary>
    /// The cast avoids a type check on every read and depends on the constructor's parameter type.
    /// </summary>
    public override TReturn GetValue(TTarget target, IReadOnlyMetadataContext? metadata = null) => Unsafe.As<IMethodMemberInfoGenericTarget<TTarget, T1, T2, TReturn>>(MethodInfo).Invoke(target, arg1, arg2, metadata);
}
