using System.CodeDom.Compiler;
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
    #region Properties

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetSetCursorAtBeginningAccessor(View view, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(view, "item");
        return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(ReflectionDordelixExtensions.IgnoreDynamicDependency(view.GetType()), MemberType.Accessor,
            MemberFlags.InstanceAll, "SetCursorAtBeginning", metadata, default);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetSetCursorAtBeginningAccessor(IReadOnlyMetadataContext? metadata)
    {
        return IDordelixService<IReflectionManager>.Instance.TryGetMember(ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor,
            MemberFlags.InstanceAll, "SetCursorAtBeginning", metadata, default) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetSetCursorAtBeginningAccessor(IReadOnlyMetadataContext? metadata)
    {
        return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor,
            MemberFlags.InstanceAll, "SetCursorAtBeginning", metadata, default);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<View, bool> SetCursorAtBeginningBuilder()
    {
        return new PropertyBuilder<View, bool>("SetCursorAtBeginning", typeof(View));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<T, bool> SetCursorAtBeginningBuilder<T>() where T : View
    {
        return new PropertyBuilder<T, bool>("SetCursorAtBeginning", typeof(T));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, bool> BindSetCursorAtBeginning<T>(this T view) where T : View
    {
        return new BindingSyntax<T, bool>(view, ExpressionCache13 ??= Expression.Constant(new MemberExpressionNode(null, "SetCursorAtBeginning", null)));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, bool> BindSetCursorAtBeginning<T>(this BindingResult<T> view) where T : View
    {
        return new BindingSyntax<T, bool>(view.Target, ExpressionCache13 ??= Expression.Constant(new MemberExpressionNode(null, "SetCursorAtBeginning", null)));
    }

    [BindingMember("SetCursorAtBeginning")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static bool GetSetCursorAtBeginning(this IBindingExtension<View> view)
    {
        throw new NotSupportedException();
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("SetCursorAtBeginning")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static bool GetSetCursorAtBeginning(this View view, IReadOnlyMetadataContext? metadata)
    {
        return GetSetCursorAtBeginningAccessor(view, metadata).GetValue<bool>(view, metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("SetCursorAtBeginning")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static bool GetSetCursorAtBeginningValue(this View view)
    {
        return GetSetCursorAtBeginning(view, null);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static View WriteSetCursorAtBeginning(this View view, bool value, IReadOnlyMetadataContext? metadata)
    {
        GetSetCursorAtBeginningAccessor(view, metadata).SetValue(view, value, metadata);
        return view;
    }

    public static System.Type GetSetCursorAtBeginningType()
    {
        return typeof(bool);
    }


    #endregion

    #region Properties

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetIsLoadingAccessor(View view, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(view, "item");
        return IDordelixService<IReflectionManager>.Instance.TryGetMember(ReflectionDordelixExtensions.IgnoreDynamicDependency(view.GetType()), MemberType.Accessor,
            MemberFlags.InstanceAll, "IsLoading", metadata, default) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetIsLoadingAccessor(View view, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(view, "item");
        return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(ReflectionDordelixExtensions.IgnoreDynamicDependency(view.GetType()), MemberType.Accessor,
            MemberFlags.InstanceAll, "IsLoading", metadata, default);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetIsLoadingAccessor(IReadOnlyMetadataContext? metadata)
    {
        return IDordelixService<IReflectionManager>.Instance.TryGetMember(ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor,
            MemberFlags.InstanceAll, "IsLoading", metadata, default) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetIsLoadingAccessor(IReadOnlyMetadataContext? metadata)
    {
        return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor,
            MemberFlags.InstanceAll, "IsLoading", metadata, default);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<View, bool> IsLoadingBuilder()
    {
        return new PropertyBuilder<View, bool>("IsLoading", typeof(View));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<T, bool> IsLoadingBuilder<T>() where T : View
    {
        return new PropertyBuilder<T, bool>("IsLoading", typeof(T));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, bool> BindIsLoading<T>(this T view) where T : View
    {
        return new BindingSyntax<T, bool>(view, ExpressionCache14 ??= Expression.Constant(new MemberExpressionNode(null, "IsLoading", null)));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, bool> BindIsLoading<T>(this BindingResult<T> view) where T : View
    {
        return new BindingSyntax<T, bool>(view.Target, ExpressionCache14 ??= Expression.Constant(new MemberExpressionNode(null, "IsLoading", null)));
    }

    [BindingMember("IsLoading")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static bool GetIsLoading(this IBindingExtension<View> view)
    {
        throw new NotSupportedException();
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("IsLoading")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static bool GetIsLoading(this View view, IReadOnlyMetadataContext? metadata)
    {
        return GetIsLoadingAccessor(view, metadata).GetValue<bool>(view, metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("IsLoading")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static bool GetIsLoadingValue(this View view)
    {
        return GetIsLoading(view, null);
    }

    public static System.Type GetIsLoadingType()
    {
        return typeof(bool);
    }


    #endregion

    #region Properties

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetSecureTextAccessor(View view, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(view, "item");
        return IDordelixService<IReflectionManager>.Instance.TryGetMember(ReflectionDordelixExtensions.IgnoreDynamicDependency(view.GetType()), MemberType.Accessor,
            MemberFlags.InstanceAll, "SecureText", metadata, default) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetSecureTextAccessor(View view, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(view, "item");
        return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(ReflectionDordelixExtensions.IgnoreDynamicDependency(view.GetType()), MemberType.Accessor,
            MemberFlags.InstanceAll, "SecureText", metadata, default);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetSecureTextAccessor(IReadOnlyMetadataContext? metadata)
    {
        return IDordelixService<IReflectionManager>.Instance.TryGetMember(ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor,
            MemberFlags.InstanceAll, "SecureText", metadata, default) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetSecureTextAccessor(IReadOnlyMetadataContext? metadata)
    {
        return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor,
            MemberFlags.InstanceAll, "SecureText", metadata, default);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<View, WordItem> SecureTextBuilder()
    {
        return new PropertyBuilder<View, WordItem>("SecureText", typeof(View));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<T, WordItem> SecureTextBuilder<T>() where T : View
    {
        return new PropertyBuilder<T, WordItem>("SecureText", typeof(T));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, WordItem> BindSecureText<T>(this T view) where T : View
    {
        return new BindingSyntax<T, WordItem>(view, ExpressionCache15 ??= Expression.Constant(new MemberExpressionNode(null, "SecureText", null)));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, WordItem> BindSecureText<T>(this BindingResult<T> view) where T : View
    {
        return new BindingSyntax<T, WordItem>(view.Target, ExpressionCache15 ??= Expression.Constant(new MemberExpressionNode(null, "SecureText", null)));
    }

    [BindingMember("SecureText")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static WordItem GetSecureText(this IBindingExtension<View> view)
    {
        throw new NotSupportedException();
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("SecureText")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static WordItem GetSecureText(this View view, IReadOnlyMetadataContext? metadata)
    {
        return GetSecureTextAccessor(view, metadata).GetValue<WordItem>(view, metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("SecureText")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static WordItem GetSecureTextValue(this View view)
    {
        return GetSecureText(view, null);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static View WriteSecureText(this View view, WordItem value, IReadOnlyMetadataContext? metadata)
    {
        GetSecureTextAccessor(view, metadata).SetValue(view, value, metadata);
        return view;
    }

    public static System.Type GetSecureTextType()
    {
        return typeof(WordItem);
    }


    #endregion

    #region Properties

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetEndIconAccessor(View view, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(view, "item");
        return IDordelixService<IReflectionManager>.Instance.TryGetMember(ReflectionDordelixExtensions.IgnoreDynamicDependency(view.GetType()), MemberType.Accessor,
            MemberFlags.InstanceAll, "EndIcon", metadata, default) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetEndIconAccessor(View view, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(view, "item");
        return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(ReflectionDordelixExtensions.IgnoreDynamicDependency(view.GetType()), MemberType.Accessor,
            MemberFlags.InstanceAll, "EndIcon", metadata, default);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetEndIconAccessor(IReadOnlyMetadataContext? metadata)
    {
        return IDordelixService<IReflectionManager>.Instance.TryGetMember(ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor,
            MemberFlags.InstanceAll, "EndIcon", metadata, default) as IAccessorMemberInfo;
    }


    #endregion
}
