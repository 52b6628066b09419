using System.Runtime.CompilerServices;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection.Members;

public sealed class MethodAccessorMemberInfo<TTarget, TReturn> : MethodAccessorMemberInfoBase<TTarget, TReturn>
{
    /// <summary>
    /// Invoke is reached through an Unsafe.As cast in GetValue, so the wrapped info must implement
    /// this exact generic interface, which the constructor type enforces.
    /// </summary>
    public MethodAccessorMemberInfo(IMethodMemberInfoGenericTarget<TTarget, TReturn> methodInfo) : base(methodInfo)
    {
    }

    public override TReturn GetValue(TTarget target, IReadOnlyMetadataContext? metadata = null) => Unsafe.As<IMethodMemberInfoGenericTarget<TTarget, TReturn>>(MethodInfo).Invoke(target, metadata);
}
