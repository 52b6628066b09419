#pragma warning disable CS1591, CS1573, CA1062, SA1313, SA1649, CA1720, CA1034, CA1720, CA1849, CA1873, CA1866, SA1400, SA1600
#nullable enable
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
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

[UnconditionalSuppressMessage("Trimming", "IL2067")]
[UnconditionalSuppressMessage("Trimming", "IL2072")]
[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
internal static partial class RewardPercentHelper
{
    private static global::System.Linq.Expressions.Expression? StyleMemberExpression;
    private static global::System.Linq.Expressions.Expression? FontStyleMemberExpression;
    private static global::System.Linq.Expressions.Expression? TextAlignmentExMemberExpression;
    private static global::System.Linq.Expressions.Expression? ExpressionCache1;
    private static global::System.Linq.Expressions.Expression? ExpressionCache2;
    private static global::System.Linq.Expressions.Expression? ExpressionCache3;
    private static global::System.Linq.Expressions.Expression? ExpressionCache4;
    private static global::System.Linq.Expressions.Expression? ExpressionCache5;
    private static global::System.Linq.Expressions.Expression? ExpressionCache6;
    private static global::System.Linq.Expressions.Expression? ExpressionCache7;
    private static global::System.Linq.Expressions.Expression? ExpressionCache8;
    private static global::System.Linq.Expressions.Expression? ExpressionCache9;
    private static global::System.Linq.Expressions.Expression? ExpressionCache10;
    private static global::System.Linq.Expressions.Expression? ExpressionCache11;
    private static global::System.Linq.Expressions.Expression? ExpressionCache12;
    private static global::System.Linq.Expressions.Expression? ExpressionCache13;
    private static global::System.Linq.Expressions.Expression? ExpressionCache14;
    private static global::System.Linq.Expressions.Expression? ExpressionCache15;
    private static global::System.Linq.Expressions.Expression? ExpressionCache16;
    private static global::System.Linq.Expressions.Expression? ExpressionCache17;
    private static global::System.Linq.Expressions.Expression? ExpressionCache18;
    private static global::System.Linq.Expressions.Expression? ExpressionCache19;
    private static global::System.Linq.Expressions.Expression? ExpressionCache20;
    private static global::System.Linq.Expressions.Expression? ayim;
    private static global::System.Linq.Expressions.Expression? ayin;
    private static global::System.Linq.Expressions.Expression? ayio;
    private static global::System.Linq.Expressions.Expression? ayip;
    private static global::System.Linq.Expressions.Expression? ayir;
    private static global::System.Linq.Expressions.Expression? ayis;
    private static global::System.Linq.Expressions.Expression? ayit;
    #region targetType:Android.Views.View
    public static Type GetViewType() => typeof(global::Android.Views.View);
    #endregion
    #region memberType:CountStyle | memberName:Style | targetType:Android.Views.View
    public static Type GetStyleType() => typeof(CountStyle);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetStyleAccessor(global::Android.Views.View item, IReadOnlyMetadataContext? metadata = null)
    {
        Should.NotBeNull(item);
        return IDordelixService<IReflectionManager>.Instance.TryGetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "Style", metadata) as IAccessorMemberInfo;
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetStyleAccessor(global::Android.Views.View item, IReadOnlyMetadataContext? metadata = null)
    {
        Should.NotBeNull(item);
        return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "Style", metadata);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetStyleAccessor(IReadOnlyMetadataContext? metadata = null) => IDordelixService<IReflectionManager>.Instance.TryGetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "Style", metadata) as IAccessorMemberInfo;
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetStyleAccessor(IReadOnlyMetadataContext? metadata = null) => (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "Style", metadata);
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<global::Android.Views.View, CountStyle> StyleProperty() => new PropertyBuilder<global::Android.Views.View, CountStyle>("Style", typeof(global::Android.Views.View));
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<T, CountStyle> StyleProperty<T>()
        where T : global::Android.Views.View => new PropertyBuilder<T, CountStyle>("Style", typeof(T));
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, CountStyle> StyleBinding<T>(this T item)
        where T : global::Android.Views.View => new BindingSyntax<T, CountStyle>(item, StyleMemberExpression ??= global::System.Linq.Expressions.Expression.Constant(new MemberExpressionNode(null, "Style", null)));
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, CountStyle> StyleBinding<T>(this BindingResult<T> item)
        where T : global::Android.Views.View => new BindingSyntax<T, CountStyle>(item.Target, StyleMemberExpression ??= global::System.Linq.Expressions.Expression.Constant(new MemberExpressionNode(null, "Style", null)));
    
    [BindingMember("Style")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static CountStyle GetStyle(this IBindingExtension<global::Android.Views.View> item) => throw new NotSupportedException();
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("Style")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static CountStyle GetStyle(this global::Android.Views.View item, IReadOnlyMetadataContext? metadata = null) => GetStyleAccessor(item, metadata).GetValue<CountStyle>(item, metadata);
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("Style")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static CountStyle ReadStyle(this global::Android.Views.View item) => GetStyle(item, null);
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::Android.Views.View SetStyle(this global::Android.Views.View item, CountStyle value, IReadOnlyMetadataContext? metadata = null)
    {
        GetStyleAccessor(item, metadata).SetValue(item, value, metadata);
        return item;
    }
    #endregion
    #region memberType:FontStyleValue | memberName:FontStyle | targetType:Android.Views.View
    public static Type GetFontStyleType() => typeof(FontStyleValue);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetFontStyleAccessor(global::Android.Views.View item, IReadOnlyMetadataContext? metadata = null)
    {
        Should.NotBeNull(item);
        return IDordelixService<IReflectionManager>.Instance.TryGetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "FontStyle", metadata) as IAccessorMemberInfo;
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetFontStyleAccessor(global::Android.Views.View item, IReadOnlyMetadataContext? metadata = null)
    {
        Should.NotBeNull(item);
        return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "FontStyle", metadata);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetFontStyleAccessor(IReadOnlyMetadataContext? metadata = null) => IDordelixService<IReflectionManager>.Instance.TryGetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "FontStyle", metadata) as IAccessorMemberInfo;
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetFontStyleAccessor(IReadOnlyMetadataContext? metadata = null) => (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "FontStyle", metadata);
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<global::Android.Views.View, FontStyleValue> FontStyleProperty() => new PropertyBuilder<global::Android.Views.View, FontStyleValue>("FontStyle", typeof(global::Android.Views.View));
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<T, FontStyleValue> FontStyleProperty<T>()
        where T : global::Android.Views.View => new PropertyBuilder<T, FontStyleValue>("FontStyle", typeof(T));
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, FontStyleValue> FontStyleBinding<T>(this T item)
        where T : global::Android.Views.View => new BindingSyntax<T, FontStyleValue>(item, FontStyleMemberExpression ??= global::System.Linq.Expressions.Expression.Constant(new MemberExpressionNode(null, "FontStyle", null)));
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, FontStyleValue> FontStyleBinding<T>(this BindingResult<T> item)
        where T : global::Android.Views.View => new BindingSyntax<T, FontStyleValue>(item.Target, FontStyleMemberExpression ??= global::System.Linq.Expressions.Expression.Constant(new MemberExpressionNode(null, "FontStyle", null)));
    
    [BindingMember("FontStyle")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static FontStyleValue GetFontStyle(this IBindingExtension<global::Android.Views.View> item) => throw new NotSupportedException();
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("FontStyle")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static FontStyleValue GetFontStyle(this global::Android.Views.View item, IReadOnlyMetadataContext? metadata = null) => GetFontStyleAccessor(item, metadata).GetValue<FontStyleValue>(item, metadata);
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("FontStyle")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static FontStyleValue ReadFontStyle(this global::Android.Views.View item) => GetFontStyle(item, null);
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static global::Android.Views.View SetFontStyle(this global::Android.Views.View item, FontStyleValue value, IReadOnlyMetadataContext? metadata = null)
    {
        GetFontStyleAccessor(item, metadata).SetValue(item, value, metadata);
        return item;
    }
    #endregion
    #region memberType:TextAlignmentValue | memberName:TextAlignmentEx | targetType:Android.Views.View
    public static Type GetTextAlignmentExType() => typeof(TextAlignmentValue);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetTextAlignmentExAccessor(global::Android.Views.View item, IReadOnlyMetadataContext? metadata = null)
    {
        Should.NotBeNull(item);
        return IDordelixService<IReflectionManager>.Instance.TryGetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "TextAlignmentEx", metadata) as IAccessorMemberInfo;
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetTextAlignmentExAccessor(global::Android.Views.View item, IReadOnlyMetadataContext? metadata = null)
    {
        Should.NotBeNull(item);
        return (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(item.GetType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "TextAlignmentEx", metadata);
    }
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetTextAlignmentExAccessor(IReadOnlyMetadataContext? metadata = null) => IDordelixService<IReflectionManager>.Instance.TryGetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "TextAlignmentEx", metadata) as IAccessorMemberInfo;
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetTextAlignmentExAccessor(IReadOnlyMetadataContext? metadata = null) => (IAccessorMemberInfo)IDordelixService<IReflectionManager>.Instance.GetMember(GetViewType().IgnoreDynamicDependency(), MemberType.Accessor, MemberFlags.InstanceAll, "TextAlignmentEx", metadata);
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<global::Android.Views.View, TextAlignmentValue> TextAlignmentExProperty() => new PropertyBuilder<global::Android.Views.View, TextAlignmentValue>("TextAlignmentEx", typeof(global::Android.Views.View));
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<T, TextAlignmentValue> TextAlignmentExProperty<T>()
        where T : global::Android.Views.View => new PropertyBuilder<T, TextAlignmentValue>("TextAlignmentEx", typeof(T));
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, TextAlignmentValue> TextAlignmentExBinding<T>(this T item)
        where T : global::Android.Views.View => new BindingSyntax<T, TextAlignmentValue>(item, TextAlignmentExMemberExpression ??= global::System.Linq.Expressions.Expression.Constant(new MemberExpressionNode(null, "TextAlignmentEx", null)));
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, TextAlignmentValue> TextAlignmentExBinding<T>(this BindingResult<T> item)
        where T : global::Android.Views.View => new BindingSyntax<T, TextAlignmentValue>(item.Target, TextAlignmentExMemberExpression ??= global::System.Linq.Expressions.Expression.Constant(new MemberExpressionNode(null, "TextAlignmentEx", null)));
    
    [BindingMember("TextAlignmentEx")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static TextAlignmentValue GetTextAlignmentEx(this IBindingExtension<global::Android.Views.View> item) => throw new NotSupportedException();
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("TextAlignmentEx")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static TextAlignmentValue GetTextAlignmentEx(this global::Android.Views.View item, IReadOnlyMetadataContext? metadata = null) => GetTextAlignmentExAccessor(item, metadata).GetValue<TextAlignmentValue>(item, metadata);
    
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("TextAlignmentEx")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static TextAlignmentValue ReadTextAlignmentEx(this global::Android.Views.View item) => GetTextAlignmentEx(item, null);
    #endregion
}
