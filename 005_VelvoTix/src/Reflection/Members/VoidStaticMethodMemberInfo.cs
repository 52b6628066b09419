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
/// Wraps a static method with no arguments and no result; the target is ignored and Unit stands in
/// for the missing result.
/// </summary>
public sealed class VoidStaticMethodMemberInfo : MethodMemberInfoBase, IMethodMemberInfoGenericTarget<object, Unit>
{
    private Action? _invoker;

    internal VoidStaticMethodMemberInfo()
    {
    }

    public Unit Invoke(object? target, IReadOnlyMetadataContext? metadata = null)
    {
        // The delegate is built on first call and cached; two threads racing here may each build
        // one, and the last write wins.
        if (_invoker == null)
            InitMethod();

        _invoker();
        return default;
    }

    /// <summary>
    /// A method without a result cannot serve as a value accessor, so this always returns null.
    /// </summary>
    public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null) => null;

    /// <summary>
    /// Kept out of line so the hot Invoke path stays small; it runs only once per instance while
    /// the cache is empty.
    /// </summary>
    [MemberNotNull(nameof(_invoker))]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMethod() => _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Action>(null, MethodInfo, null);
}

/// <summary>
/// Instance counterpart: the target is passed as the delegate's first argument.
/// </summary>
public sealed class VoidMethodMemberInfo<TTarget> : MethodMemberInfoBase, IMethodMemberInfoGenericTarget<TTarget, Unit>
{
    private Action<TTarget>? _invoker;

    internal VoidMethodMemberInfo()
    {
    }

    public Unit Invoke(TTarget target, IReadOnlyMetadataContext? metadata = null)
    {
        if (_invoker == null)
            InitMethod();

        _invoker(target);
        return default;
    }

    public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null) => null;

    [MemberNotNull(nameof(_invoker))]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMethod() => _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Action<TTarget>>(null, MethodInfo, null);
}

public sealed class StaticMethodMemberInfo<TReturn> : MethodMemberInfoBase, IMethodMemberInfoGenericTarget<object, TReturn>
{
    private Func<TReturn>? _invoker;

    internal StaticMethodMemberInfo()
    {
    }

    public TReturn Invoke(object? target, IReadOnlyMetadataContext? metadata = null)
    {
        if (_invoker == null)
            InitMethod();

        return _invoker();
    }

    /// <summary>
    /// A method with no parameters can act as an accessor only when no arguments are supplied; any
    /// other count gives null.
    /// </summary>
    public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null) =>
        args.Count == 0 ? new MethodAccessorMemberInfo<object, TReturn>(this) : null;

    [MemberNotNull(nameof(_invoker))]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMethod() => _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Func<TReturn>>(null, MethodInfo, null);
}

/// <summary>
/// Instance method with a result; the target is the delegate's first argument and is not checked
/// for null here.
/// </summary>
public sealed class MethodMemberInfo<TTarget, TReturn> : MethodMemberInfoBase, IMethodMemberInfoGenericTarget<TTarget, TReturn>
{
    private Func<TTarget, TReturn>? _invoker;

    internal MethodMemberInfo()
    {
    }

    public TReturn Invoke(TTarget target, IReadOnlyMetadataContext? metadata = null)
    {
        if (_invoker == null)
            InitMethod();

        return _invoker(target);
    }

    public IAccessorMemberInfo? ToAccessor(ItemOrIReadOnlyList<object?> args, IReadOnlyMetadataContext? metadata = null) =>
        args.Count == 0 ? new MethodAccessorMemberInfo<TTarget, TReturn>(this) : null;

    [MemberNotNull(nameof(_invoker))]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitMethod() => _invoker = IDordelixService<IReflectionManager>.Instance.CreateDelegate<Func<TTarget, TReturn>>(null, MethodInfo, null);
}
