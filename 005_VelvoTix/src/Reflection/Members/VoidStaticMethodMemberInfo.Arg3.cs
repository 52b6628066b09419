using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Reflection.Members;

/// <summary>
/// Static three-argument method without a result; the target is ignored.
/// </summary>
public sealed class VoidStaticMethodMemberInfo<T1, T2, T3> : MethodMemberInfoBase, IMethodMemberInfoGenericTarget<object, T1, T2, T3, Unit>
{
    private Action<T1, T2, T3>? _invoker;

    internal VoidStaticMethodMemberInfo()
    {
    }

    public Unit Invoke(object? target, T1 arg1, T2 arg2, T3 arg3, IReadOnlyMetadataContext? metadata = null)
    {
        // Builds the delegate once and caches it in _invoker.
        if (_invoker == null)
            InitMethod();

        _invoker(arg1, arg2, arg3);
        return default;
    }

    /// <summary>
    /// Returns null because there is no result to expose as a value.
    /// </summary>
    public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null) => null;

    [MemberNotNull(nameof(_invoker))]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMethod() => _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Action<T1, T2, T3>>(null, MethodInfo, null);
}

/// <summary>
/// Instance three-argument method without a result; it never becomes an accessor.
/// </summary>
public sealed class VoidMethodMemberInfo<TTarget, T1, T2, T3> : MethodMemberInfoBase, IMethodMemberInfoGenericTarget<TTarget, T1, T2, T3, Unit>
{
    private Action<TTarget, T1, T2, T3>? _invoker;

    internal VoidMethodMemberInfo()
    {
    }

    public Unit Invoke(TTarget target, T1 arg1, T2 arg2, T3 arg3, IReadOnlyMetadataContext? metadata = null)
    {
        if (_invoker == null)
            InitMethod();

        _invoker(target, arg1, arg2, arg3);
        return default;
    }

    /// <summary>
    /// Always null for void methods.
    /// </summary>
    public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null) => null;

    [MemberNotNull(nameof(_invoker))]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMethod() => _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Action<TTarget, T1, T2, T3>>(null, MethodInfo, null);
}
