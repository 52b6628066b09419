using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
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

[UnconditionalSuppressMessage("Trimming", "IL2067")]
[UnconditionalSuppressMessage("Trimming", "IL2072")]
[GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
internal static class ViewMemberBindings {
    private static Expression? s_dimensionsExpression;
    private static Expression? s_minDimensionsExpression;
    private static Expression? s_marginsExpression;
    private static Expression? s_paddingExpression;
    private static Expression? s_cardExpression;

    public static Type GetViewType() {
        return typeof(View);
    }

    public static Type GetDimensionsType() {
        return typeof(IDimensionsSection);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetDimensionsAccessor(View item, IReadOnlyMetadataContext? metadata) {
        Should.NotBeNull(item, "item");
        return VelvoTixApiExtensions.TryGetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(item.GetType()), MemberType.Accessor, MemberFlags.InstanceAll, "DimensionsSection", metadata) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetDimensionsAccessor(View item, IReadOnlyMetadataContext? metadata) {
        Should.NotBeNull(item, "item");
        return (IAccessorMemberInfo)VelvoTixApiExtensions.GetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(item.GetType()), MemberType.Accessor, MemberFlags.InstanceAll, "DimensionsSection", metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetDimensionsAccessor(IReadOnlyMetadataContext? metadata) {
        return VelvoTixApiExtensions.TryGetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor, MemberFlags.InstanceAll, "DimensionsSection", metadata) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetDimensionsAccessor(IReadOnlyMetadataContext? metadata) {
        return (IAccessorMemberInfo)VelvoTixApiExtensions.GetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor, MemberFlags.InstanceAll, "DimensionsSection", metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<View, IDimensionsSection> CreateDimensionsBuilder() {
        return new PropertyBuilder<View, IDimensionsSection>("DimensionsSection", typeof(View));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<T, IDimensionsSection> CreateDimensionsBuilder<T>() where T : View {
        return new PropertyBuilder<T, IDimensionsSection>("DimensionsSection", typeof(T));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, IDimensionsSection> ForDimensions<T>(this T target) where T : View {
        return new BindingSyntax<T, IDimensionsSection>(target, s_dimensionsExpression ??= Expression.Constant(new MemberExpressionNode(null, "DimensionsSection", null)));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, IDimensionsSection> ForDimensions<T>(this BindingResult<T> target) where T : View {
        return new BindingSyntax<T, IDimensionsSection>(target.Target, s_dimensionsExpression ??= Expression.Constant(new MemberExpressionNode(null, "DimensionsSection", null)));
    }

    [BindingMember("DimensionsSection")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IDimensionsSection Dimensions(this IBindingExtension<View> _) {
        throw new NotSupportedException();
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("DimensionsSection")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IDimensionsSection ReadDimensions(this View target, IReadOnlyMetadataContext? metadata) {
        return GetDimensionsAccessor(target, metadata).GetValue<IDimensionsSection>(target, metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("DimensionsSection")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IDimensionsSection ReadDimensionsDefault(this View target) {
        return ReadDimensions(target, null);
    }

    public static Type GetMinDimensionsType() {
        return typeof(ISizedSection);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetMinDimensionsAccessor(View item, IReadOnlyMetadataContext? metadata) {
        Should.NotBeNull(item, "item");
        return VelvoTixApiExtensions.TryGetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(item.GetType()), MemberType.Accessor, MemberFlags.InstanceAll, "MinDimensionsSection", metadata) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetMinDimensionsAccessor(View item, IReadOnlyMetadataContext? metadata) {
        Should.NotBeNull(item, "item");
        return (IAccessorMemberInfo)VelvoTixApiExtensions.GetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(item.GetType()), MemberType.Accessor, MemberFlags.InstanceAll, "MinDimensionsSection", metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetMinDimensionsAccessor(IReadOnlyMetadataContext? metadata) {
        return VelvoTixApiExtensions.TryGetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor, MemberFlags.InstanceAll, "MinDimensionsSection", metadata) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetMinDimensionsAccessor(IReadOnlyMetadataContext? metadata) {
        return (IAccessorMemberInfo)VelvoTixApiExtensions.GetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor, MemberFlags.InstanceAll, "MinDimensionsSection", metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<View, ISizedSection> CreateMinDimensionsBuilder() {
        return new PropertyBuilder<View, ISizedSection>("MinDimensionsSection", typeof(View));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<T, ISizedSection> CreateMinDimensionsBuilder<T>() where T : View {
        return new PropertyBuilder<T, ISizedSection>("MinDimensionsSection", typeof(T));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, ISizedSection> ForMinDimensions<T>(this T target) where T : View {
        return new BindingSyntax<T, ISizedSection>(target, s_minDimensionsExpression ??= Expression.Constant(new MemberExpressionNode(null, "MinDimensionsSection", null)));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, ISizedSection> ForMinDimensions<T>(this BindingResult<T> target) where T : View {
        return new BindingSyntax<T, ISizedSection>(target.Target, s_minDimensionsExpression ??= Expression.Constant(new MemberExpressionNode(null, "MinDimensionsSection", null)));
    }

    [BindingMember("MinDimensionsSection")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ISizedSection MinDimensions(this IBindingExtension<View> _) {
        throw new NotSupportedException();
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("MinDimensionsSection")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ISizedSection ReadMinDimensions(this View target, IReadOnlyMetadataContext? metadata) {
        return GetMinDimensionsAccessor(target, metadata).GetValue<ISizedSection>(target, metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("MinDimensionsSection")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static ISizedSection ReadMinDimensionsDefault(this View target) {
        return ReadMinDimensions(target, null);
    }

    public static Type GetMarginsType() {
        return typeof(IMarginSection);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetMarginsAccessor(View item, IReadOnlyMetadataContext? metadata) {
        Should.NotBeNull(item, "item");
        return VelvoTixApiExtensions.TryGetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(item.GetType()), MemberType.Accessor, MemberFlags.InstanceAll, "MarginsSection", metadata) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetMarginsAccessor(View item, IReadOnlyMetadataContext? metadata) {
        Should.NotBeNull(item, "item");
        return (IAccessorMemberInfo)VelvoTixApiExtensions.GetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(item.GetType()), MemberType.Accessor, MemberFlags.InstanceAll, "MarginsSection", metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetMarginsAccessor(IReadOnlyMetadataContext? metadata) {
        return VelvoTixApiExtensions.TryGetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor, MemberFlags.InstanceAll, "MarginsSection", metadata) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetMarginsAccessor(IReadOnlyMetadataContext? metadata) {
        return (IAccessorMemberInfo)VelvoTixApiExtensions.GetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor, MemberFlags.InstanceAll, "MarginsSection", metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<View, IMarginSection> CreateMarginsBuilder() {
        return new PropertyBuilder<View, IMarginSection>("MarginsSection", typeof(View));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<T, IMarginSection> CreateMarginsBuilder<T>() where T : View {
        return new PropertyBuilder<T, IMarginSection>("MarginsSection", typeof(T));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, IMarginSection> ForMargins<T>(this T target) where T : View {
        return new BindingSyntax<T, IMarginSection>(target, s_marginsExpression ??= Expression.Constant(new MemberExpressionNode(null, "MarginsSection", null)));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, IMarginSection> ForMargins<T>(this BindingResult<T> target) where T : View {
        return new BindingSyntax<T, IMarginSection>(target.Target, s_marginsExpression ??= Expression.Constant(new MemberExpressionNode(null, "MarginsSection", null)));
    }

    [BindingMember("MarginsSection")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IMarginSection Margins(this IBindingExtension<View> _) {
        throw new NotSupportedException();
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("MarginsSection")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IMarginSection ReadMargins(this View target, IReadOnlyMetadataContext? metadata) {
        return GetMarginsAccessor(target, metadata).GetValue<IMarginSection>(target, metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("MarginsSection")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IMarginSection ReadMarginsDefault(this View target) {
        return ReadMargins(target, null);
    }

    public static Type GetPaddingType() {
        return typeof(IPaddedSection);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetPaddingAccessor(View item, IReadOnlyMetadataContext? metadata) {
        Should.NotBeNull(item, "item");
        return VelvoTixApiExtensions.TryGetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(item.GetType()), MemberType.Accessor, MemberFlags.InstanceAll, "PaddingSection", metadata) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetPaddingAccessor(View item, IReadOnlyMetadataContext? metadata) {
        Should.NotBeNull(item, "item");
        return (IAccessorMemberInfo)VelvoTixApiExtensions.GetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(item.GetType()), MemberType.Accessor, MemberFlags.InstanceAll, "PaddingSection", metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetPaddingAccessor(IReadOnlyMetadataContext? metadata) {
        return VelvoTixApiExtensions.TryGetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor, MemberFlags.InstanceAll, "PaddingSection", metadata) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetPaddingAccessor(IReadOnlyMetadataContext? metadata) {
        return (IAccessorMemberInfo)VelvoTixApiExtensions.GetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor, MemberFlags.InstanceAll, "PaddingSection", metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<View, IPaddedSection> CreatePaddingBuilder() {
        return new PropertyBuilder<View, IPaddedSection>("PaddingSection", typeof(View));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<T, IPaddedSection> CreatePaddingBuilder<T>() where T : View {
        return new PropertyBuilder<T, IPaddedSection>("PaddingSection", typeof(T));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, IPaddedSection> ForPadding<T>(this T target) where T : View {
        return new BindingSyntax<T, IPaddedSection>(target, s_paddingExpression ??= Expression.Constant(new MemberExpressionNode(null, "PaddingSection", null)));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, IPaddedSection> ForPadding<T>(this BindingResult<T> target) where T : View {
        return new BindingSyntax<T, IPaddedSection>(target.Target, s_paddingExpression ??= Expression.Constant(new MemberExpressionNode(null, "PaddingSection", null)));
    }

    [BindingMember("PaddingSection")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IPaddedSection Padding(this IBindingExtension<View> _) {
        throw new NotSupportedException();
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("PaddingSection")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IPaddedSection ReadPadding(this View target, IReadOnlyMetadataContext? metadata) {
        return GetPaddingAccessor(target, metadata).GetValue<IPaddedSection>(target, metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("PaddingSection")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IPaddedSection ReadPaddingDefault(this View target) {
        return ReadPadding(target, null);
    }

    public static Type GetCardType() {
        return typeof(CardInfo);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetCardAccessor(View item, IReadOnlyMetadataContext? metadata) {
        Should.NotBeNull(item, "item");
        return VelvoTixApiExtensions.TryGetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(item.GetType()), MemberType.Accessor, MemberFlags.InstanceAll, "CardSection", metadata) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetCardAccessor(View item, IReadOnlyMetadataContext? metadata) {
        Should.NotBeNull(item, "item");
        return (IAccessorMemberInfo)VelvoTixApiExtensions.GetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(item.GetType()), MemberType.Accessor, MemberFlags.InstanceAll, "CardSection", metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo? TryGetCardAccessor(IReadOnlyMetadataContext? metadata) {
        return VelvoTixApiExtensions.TryGetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor, MemberFlags.InstanceAll, "CardSection", metadata) as IAccessorMemberInfo;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static IAccessorMemberInfo GetCardAccessor(IReadOnlyMetadataContext? metadata) {
        return (IAccessorMemberInfo)VelvoTixApiExtensions.GetMember(IDordelixService<IReflectionManager>.Instance, ReflectionDordelixExtensions.IgnoreDynamicDependency(GetViewType()), MemberType.Accessor, MemberFlags.InstanceAll, "CardSection", metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<View, CardInfo> CreateCardBuilder() {
        return new PropertyBuilder<View, CardInfo>("CardSection", typeof(View));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static PropertyBuilder<T, CardInfo> CreateCardBuilder<T>() where T : View {
        return new PropertyBuilder<T, CardInfo>("CardSection", typeof(T));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, CardInfo> ForCard<T>(this T target) where T : View {
        return new BindingSyntax<T, CardInfo>(target, s_cardExpression ??= Expression.Constant(new MemberExpressionNode(null, "CardSection", null)));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static BindingSyntax<T, CardInfo> ForCard<T>(this BindingResult<T> target) where T : View {
        return new BindingSyntax<T, CardInfo>(target.Target, s_cardExpression ??= Expression.Constant(new MemberExpressionNode(null, "CardSection", null)));
    }

    [BindingMember("CardSection")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static CardInfo Card(this IBindingExtension<View> _) {
        throw new NotSupportedException();
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("CardSection")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static CardInfo ReadCard(this View target, IReadOnlyMetadataContext? metadata) {
        return GetCardAccessor(target, metadata).GetValue<CardInfo>(target, metadata);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [BindingMember("CardSection")]
    [GeneratedCode("VelvoTix.SourceGenerator", "1.0.0")]
    public static CardInfo ReadCardDefault(this View target) {
        return ReadCard(target, null);
    }
}
