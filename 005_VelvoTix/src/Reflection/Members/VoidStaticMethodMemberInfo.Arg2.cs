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
/// Static two-argument method without a result; the target is ignored.
/// </summary>
public sealed class VoidStaticMethodMemberInfo<T1, T2> : MethodMemberInfoBase, IMethodMemberInfoGenericTarget<object, T1, T2, Unit>
{
    private Action<T1, T2>? _invoker;

    internal VoidStaticMethodMemberInfo()
    {
    }

    public Unit Invoke(object? target, T1 arg1, T2 arg2, IReadOnlyMetadataContext? metadata = null)
    {
        // Lazy one-time delegate creation; repeated calls reuse the cached invoker.
        if (_invoker == null)
            InitMethod();

        _invoker(arg1, arg2);
        return default;
    }

    /// <summary>
    /// Void methods never become value accessors.
    /// </summary>
    public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null) => null;

    [MemberNotNull(nameof(_invoker))]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMethod() => _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Action<T1, T2>>(null, MethodInfo, null);
}

/// <summary>
/// Instance two-argument method without a result; the target comes first in the delegate.
/// </summary>
public sealed class VoidMethodMemberInfo<TTarget, T1, T2> : MethodMemberInfoBase, IMethodMemberInfoGenericTarget<TTarget, T1, T2, Unit>
{
    private Action<TTarget, T1, T2>? _invoker;

    internal VoidMethodMemberInfo()
    {
    }

    public Unit Invoke(TTarget target, T1 arg1, T2 arg2, IReadOnlyMetadataContext? metadata = null)
    {
        if (_invoker == null)
            InitMethod();

        _invoker(target, arg1, arg2);
        return default;
    }

    public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null) => null;

    [MemberNotNull(nameof(_invoker))]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMethod() => _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Action<TTarget, T1, T2>>(null, MethodInfo, null);
}

/// <summary>
/// Static two-argument method with a result, usable as an accessor once both arguments are fixed.
/// </summary>
public sealed class StaticMethodMemberInfo<T1, T2, TReturn> : MethodMemberInfoBase, IMethodMemberInfoGenericTarget<object, T1, T2, TReturn>
{
    private Func<T1, T2, TReturn>? _invoker;

    internal StaticMethodMemberInfo()
    {
    }

    public TReturn Invoke(object? target, T1 arg1, T2 arg2, IReadOnlyMetadataContext? metadata = null)
    {
        if (_invoker == null)
            InitMethod();

        return _invoker(arg1, arg2);
    }

    /// <summary>
    /// Both arguments must be present and convert to T1 and T2 in order; conversion stops at the
    /// first failure, and then null is returned.
    /// </summary>
    public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null) =>
        args.Count == 2 && args[0].TryConvert<object?, T1>(out var arg1) && args[1].TryConvert<object?, T2>(out var arg2)
            ? new MethodAccessorMemberInfo<object, T1, T2, TReturn>(this, arg1, arg2)
            : null;

    [MemberNotNull(nameof(_invoker))]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMethod() => _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Func<T1, T2, TReturn>>(null, MethodInfo, null);
}

/// <summary>
/// Instance two-argument method with a result; the delegate receives target, arg1 and arg2.
/// </summary>
public sealed class MethodMemberInfo<TTarget, T1, T2, TReturn> : MethodMemberInfoBase, IMethodMemberInfoGenericTarget<TTarget, T1, T2, TReturn>
{
    private Func<TTarget, T1, T2, TReturn>? _invoker;

    internal MethodMemberInfo()
    {
    }

    public TReturn Invoke(TTarget target, T1 arg1, T2 arg2, IReadOnlyMetadataContext? metadata = null)
    {
        if (_invoker == null)
            InitMethod();

        return _invoker(target, arg1, arg2);
    }

    /// <summary>
    /// Same rule as the static form: exactly two convertible arguments, otherwise null.
    /// </summary>
    public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null) =>
        args.Count == 2 && args[0].TryConvert<object?, T1>(out var arg1) && args[1].TryConvert<object?, T2>(out var arg2)
            ? new MethodAccessorMemberInfo<TTarget, T1, T2, TReturn>(this, arg1, arg2)
            : null;

    [MemberNotNull(nameof(_invoker))]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMethod() => _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Func<TTarget, T1, T2, TReturn>>(null, MethodInfo, null);
}
