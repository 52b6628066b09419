using System.Runtime.CompilerServices;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection.Members;

public sealed class MethodAccessorMemberInfo<TTarget, T1, TReturn> : MethodAccessorMemberInfoBase<TTarget, TReturn>
{
    /// <summary>
    /// Fixed when the accessor is created and reused on every read.
    /// </summary>
    private readonly T1 arg1;

    public MethodAccessorMemberInfo(IMethodMemberInfoGenericTarget<TTarget, T1, TReturn> methodInfo, T1 arg1) : base(methodInfo)
    {
        this.arg1 = arg1;
    }

    /// <summary>
    /// Unsafe.As skips the type check; the constructor parameter type guarantees MethodInfo
    /// implements this interface.
    /// </summary>
    public override TReturn GetValue(TTarget target, IReadOnlyMetadataContext? metadata = null) => Unsafe.As<IMethodMemberInfoGenericTarget<TTarget, T1, TReturn>>(MethodInfo).Invoke(target, arg1, metadata);
}
