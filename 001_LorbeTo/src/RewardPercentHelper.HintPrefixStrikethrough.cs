/*
 * Gives typed access to the string members Hint, PrefixText, StrikethroughText and SuffixText of
 * Android View objects through the reflection manager reached via IDordelixService. The members
 * follow one pattern. Accessor lookups go by the view's runtime type, or by the type GetViewType
 * returns when no view is given. There are also property builders, binding-syntax starters that
 * reuse one cached member expression per member, and get or set helpers that resolve the accessor
 * on every call and then read or write through it. The Try lookups yield null when the result is
 * not an accessor, while the plain lookups cast directly. The only state kept between calls is the
 * cached expression constants.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Android.Views;
using VelvoTix;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Bindings.Members;
using VelvoTix.Bindings.Parsing.Expressions;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

internal static partial class RewardPercentHelper
{
    /// <summary>
    /// Uses the view's runtime type, so a member declared on a subclass is found too. The direct
    /// cast throws InvalidCastException if the member that comes back is not an
    /// IAccessorMemberInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static IAccessorMemberInfo GetHintAccessor(View item, IReadOnlyMetadataContext? metadata)
    {
        // Runs before item.GetType(), which would dereference a null item.
        Should.NotBeNull(item, nameof(item));
        return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "Hint", metadata);
    }

    /// <summary>
    /// Has no view to inspect, so the lookup runs against the type from GetViewType. The `as` cast
    /// turns a null result, or a member that is not an accessor, into null.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static IAccessorMemberInfo? TryGetHintAccessor(IReadOnlyMetadataContext? metadata) =>
        IDordelixService<IReflectionManager>.Instance.TryGetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "Hint", metadata) as IAccessorMemberInfo;

    /// <summary>
    /// Same type-level lookup as the Try overload, but the hard cast fails on a non-accessor result
    /// instead of returning null.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static IAccessorMemberInfo GetHintAccessor(IReadOnlyMetadataContext? metadata) =>
        (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "Hint", metadata);

    /// <summary>
    /// The builder records the member name and View as the declaring type.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static PropertyBuilder<View, string> HintPropertyBuilder() => new PropertyBuilder<View, string>("Hint", typeof(View));

    /// <summary>
    /// The declaring type comes from T, so HintPropertyBuilder&lt;EditText&gt;() records
    /// typeof(EditText) rather than View.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static PropertyBuilder<T, string> HintPropertyBuilder<T>() where T : View => new PropertyBuilder<T, string>("Hint", typeof(T));

    /// <summary>
    /// The ??= builds the constant wrapping the member node only on the first call and stores it in
    /// ayis. Every later call, from either BindHint overload, reuses that same Expression instance.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static BindingSyntax<T, string> BindHint<T>(this T item) where T : View =>
        new BindingSyntax<T, string>(item, ayis ??= Expression.Constant(new MemberExpressionNode(null, "Hint", null)));

    /// <summary>
    /// Starts the binding from the result's Target and shares the ayis cache with the overload
    /// above.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static BindingSyntax<T, string> BindHint<T>(this BindingResult<T> item) where T : View =>
        new BindingSyntax<T, string>(item.Target, ayis ??= Expression.Constant(new MemberExpressionNode(null, "Hint", null)));

    /// <summary>
    /// Calling this directly always throws NotSupportedException. Its BindingMember attribute ties
    /// it to the Hint member.
    /// </summary>
    [BindingMember("Hint")]
    public static string? GetHint(this IBindingExtension<View> cc) => throw new NotSupportedException();

    /// <summary>
    /// Resolves the accessor on every call and reads the value as a string. Any failure from
    /// GetHintAccessor surfaces here.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("Hint")]
    public static string? GetHint(this View item, IReadOnlyMetadataContext? metadata) => GetHintAccessor(item, metadata).GetValue<string>(item, metadata);

    /// <summary>
    /// Passes null metadata, so the lookup and the read run without a context.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("Hint")]
    public static string? GetHintValue(this View item) => GetHint(item, null);

    public static Type HintType2() => typeof(string);

    /// <summary>
    /// Returns null when the view's runtime type has no accessor named PrefixText, letting callers
    /// test for support without a failing cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static IAccessorMemberInfo? TryGetPrefixTextAccessor(View item, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(item, nameof(item));
        return IDordelixService<IReflectionManager>.Instance.TryGetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "PrefixText", metadata) as IAccessorMemberInfo;
    }

    /// <summary>
    /// Like the Try overload but casts directly, so callers must know the member exists as an
    /// accessor.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static IAccessorMemberInfo GetPrefixTextAccessor(View item, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(item, nameof(item));
        return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "PrefixText", metadata);
    }

    /// <summary>
    /// Type-level lookup through GetViewType, with null on a missing or non-accessor member.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static IAccessorMemberInfo? TryGetPrefixTextAccessor(IReadOnlyMetadataContext? metadata) =>
        IDordelixService<IReflectionManager>.Instance.TryGetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "PrefixText", metadata) as IAccessorMemberInfo;

    /// <summary>
    /// Hard-cast counterpart of the type-level Try lookup above.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static IAccessorMemberInfo GetPrefixTextAccessor(IReadOnlyMetadataContext? metadata) =>
        (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "PrefixText", metadata);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static PropertyBuilder<View, string> PrefixTextPropertyBuilder() => new PropertyBuilder<View, string>("PrefixText", typeof(View));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static PropertyBuilder<T, string> PrefixTextPropertyBuilder<T>() where T : View => new PropertyBuilder<T, string>("PrefixText", typeof(T));

    /// <summary>
    /// Caches the PrefixText node in ayit, shared with the BindingResult overload below.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static BindingSyntax<T, string> BindPrefixText<T>(this T item) where T : View =>
        new BindingSyntax<T, string>(item, ayit ??= Expression.Constant(new MemberExpressionNode(null, "PrefixText", null)));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static BindingSyntax<T, string> BindPrefixText<T>(this BindingResult<T> item) where T : View =>
        new BindingSyntax<T, string>(item.Target, ayit ??= Expression.Constant(new MemberExpressionNode(null, "PrefixText", null)));

    /// <summary>
    /// Always throws when invoked. The attribute maps it to PrefixText.
    /// </summary>
    [BindingMember("PrefixText")]
    public static string? GetPrefixText(this IBindingExtension<View> cc) => throw new NotSupportedException();

    /// <summary>
    /// Each read resolves the accessor anew from the view's runtime type.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("PrefixText")]
    public static string? GetPrefixText(this View item, IReadOnlyMetadataContext? metadata) => GetPrefixTextAccessor(item, metadata).GetValue<string>(item, metadata);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("PrefixText")]
    public static string? GetPrefixTextValue(this View item) => GetPrefixText(item, null);

    /// <summary>
    /// Writes through the resolved accessor and returns the same view, so view.SetPrefixText("$",
    /// null).GetPrefixTextValue() reads back through the same accessor path.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static View SetPrefixText(this View item, string? value, IReadOnlyMetadataContext? metadata) { GetPrefixTextAccessor(item, metadata).SetValue(item, value, metadata); return item; }

    public static Type PrefixTextType() => typeof(string);

    /// <summary>
    /// Null-returning lookup of StrikethroughText on the view's runtime type.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static IAccessorMemberInfo? TryGetStrikethroughTextAccessor(View item, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(item, nameof(item));
        return IDordelixService<IReflectionManager>.Instance.TryGetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "StrikethroughText", metadata) as IAccessorMemberInfo;
    }

    /// <summary>
    /// Casting lookup that expects StrikethroughText to resolve to an accessor.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static IAccessorMemberInfo GetStrikethroughTextAccessor(View item, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(item, nameof(item));
        return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "StrikethroughText", metadata);
    }

    /// <summary>
    /// Type-level Try lookup through GetViewType.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static IAccessorMemberInfo? TryGetStrikethroughTextAccessor(IReadOnlyMetadataContext? metadata) =>
        IDordelixService<IReflectionManager>.Instance.TryGetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "StrikethroughText", metadata) as IAccessorMemberInfo;

    /// <summary>
    /// Type-level lookup with a direct cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static IAccessorMemberInfo GetStrikethroughTextAccessor(IReadOnlyMetadataContext? metadata) =>
        (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "StrikethroughText", metadata);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static PropertyBuilder<View, string> StrikethroughTextPropertyBuilder() => new PropertyBuilder<View, string>("StrikethroughText", typeof(View));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static PropertyBuilder<T, string> StrikethroughTextPropertyBuilder<T>() where T : View => new PropertyBuilder<T, string>("StrikethroughText", typeof(T));

    /// <summary>
    /// ExpressionCache9 holds the StrikethroughText node after the first call. Both
    /// BindStrikethroughText overloads read and fill it.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static BindingSyntax<T, string> BindStrikethroughText<T>(this T item) where T : View =>
        new BindingSyntax<T, string>(item, ExpressionCache9 ??= Expression.Constant(new MemberExpressionNode(null, "StrikethroughText", null)));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static BindingSyntax<T, string> BindStrikethroughText<T>(this BindingResult<T> item) where T : View =>
        new BindingSyntax<T, string>(item.Target, ExpressionCache9 ??= Expression.Constant(new MemberExpressionNode(null, "StrikethroughText", null)));

    /// <summary>
    /// Always throws NotSupportedException when called. The attribute names StrikethroughText.
    /// </summary>
    [BindingMember("StrikethroughText")]
    public static string? GetStrikethroughText(this IBindingExtension<View> cc) => throw new NotSupportedException();

    /// <summary>
    /// Reads the current value after resolving the accessor on each call.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("StrikethroughText")]
    public static string? GetStrikethroughText(this View item, IReadOnlyMetadataContext? metadata) => GetStrikethroughTextAccessor(item, metadata).GetValue<string>(item, metadata);

    /// <summary>
    /// Shorthand that reads with null metadata.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("StrikethroughText")]
    public static string? GetStrikethroughTextValue(this View item) => GetStrikethroughText(item, null);

    /// <summary>
    /// Returns the view it was given, which allows chained calls after the write.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static View SetStrikethroughText(this View item, string? value, IReadOnlyMetadataContext? metadata) { GetStrikethroughTextAccessor(item, metadata).SetValue(item, value, metadata); return item; }

    public static Type StrikethroughTextType() => typeof(string);

    /// <summary>
    /// Returns null when the runtime type offers no SuffixText accessor.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static IAccessorMemberInfo? TryGetSuffixTextAccessor(View item, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(item, nameof(item));
        return IDordelixService<IReflectionManager>.Instance.TryGetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "SuffixText", metadata) as IAccessorMemberInfo;
    }

    /// <summary>
    /// Casts the lookup result directly, after the same null check on item.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static IAccessorMemberInfo GetSuffixTextAccessor(View item, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(item, nameof(item));
        return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "SuffixText", metadata);
    }
}
