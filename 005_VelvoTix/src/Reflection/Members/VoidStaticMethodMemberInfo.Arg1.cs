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
/// Static single-argument method without a result; the target is ignored and only arg1 reaches the
/// delegate.
/// </summary>
public sealed class VoidStaticMethodMemberInfo<T1> : MethodMemberInfoBase, IMethodMemberInfoGenericTarget<object, T1, Unit>
{
    private Action<T1>? _invoker;

    internal VoidStaticMethodMemberInfo()
    {
    }

    public Unit Invoke(object? target, T1 arg1, IReadOnlyMetadataContext? metadata = null)
    {
        // Lazily builds and caches the typed delegate; later calls skip reflection entirely.
        if (_invoker == null)
            InitMethod();

        _invoker(arg1);
        return default;
    }

    /// <summary>
    /// Without a result there is no value to read, so no accessor can be produced.
    /// </summary>
    public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null) => null;

    [MemberNotNull(nameof(_invoker))]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMethod() => _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Action<T1>>(null, MethodInfo, null);
}

public sealed class VoidMethodMemberInfo<TTarget, T1> : MethodMemberInfoBase, IMethodMemberInfoGenericTarget<TTarget, T1, Unit>
{
    private Action<TTarget, T1>? _invoker;

    internal VoidMethodMemberInfo()
    {
    }

    public Unit Invoke(TTarget target, T1 arg1, IReadOnlyMetadataContext? metadata = null)
    {
        if (_invoker == null)
            InitMethod();

        _invoker(target, arg1);
        return default;
    }

    public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null) => null;

    [MemberNotNull(nameof(_invoker))]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMethod() => _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Action<TTarget, T1>>(null, MethodInfo, null);
}

/// <summary>
/// Static single-argument method with a result; it can become an accessor with its argument fixed
/// in advance.
/// </summary>
public sealed class StaticMethodMemberInfo<T1, TReturn> : MethodMemberInfoBase, IMethodMemberInfoGenericTarget<object, T1, TReturn>
{
    private Func<T1, TReturn>? _invoker;

    internal StaticMethodMemberInfo()
    {
    }

    public TReturn Invoke(object? target, T1 arg1, IReadOnlyMetadataContext? metadata = null)
    {
        if (_invoker == null)
            InitMethod();

        return _invoker(arg1);
    }

    /// <summary>
    /// Requires exactly one argument that converts to T1; a wrong count or a failed conversion
    /// yields null instead of throwing.
    /// </summary>
    public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null) =>
        args.Count == 1 && args[0].TryConvert<object?, T1>(out var arg1) ? new MethodAccessorMemberInfo<object, T1, TReturn>(this, arg1) : null;

    [MemberNotNull(nameof(_invoker))]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMethod() => _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Func<T1, TReturn>>(null, MethodInfo, null);
}

/// <summary>
/// Instance single-argument method with a result; target and arg1 are passed to the delegate in
/// that order.
/// </summary>
public sealed class MethodMemberInfo<TTarget, T1, TReturn> : MethodMemberInfoBase, IMethodMemberInfoGenericTarget<TTarget, T1, TReturn>
{
    private Func<TTarget, T1, TReturn>? _invoker;

    internal MethodMemberInfo()
    {
    }

    public TReturn Invoke(TTarget target, T1 arg1, IReadOnlyMetadataContext? metadata = null)
    {
        if (_invoker == null)
            InitMethod();

        return _invoker(target, arg1);
    }

    /// <summary>
    /// The converted argument is stored in the accessor, so every later read calls the method with
    /// this same value.
    /// </summary>
    public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null) =>
        args.Count == 1 && args[0].TryConvert<object?, T1>(out var arg1) ? new MethodAccessorMemberInfo<TTarget, T1, TReturn>(this, arg1) : null;

    [MemberNotNull(nameof(_invoker))]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMethod() => _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Func<TTarget, T1, TReturn>>(null, MethodInfo, null);
}
