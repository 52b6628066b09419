// The caches the generated bindings of RewardsViewBindings fill on first use: each target and
// source expression and each delegate is built once and kept for every later binding.
internal sealed partial class RewardsViewBindings
{
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, bool>>? ActionsHasActionsExpression;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, global::CountStyle>>? AssetsCountStyleExpression;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, string>>? AssetsTitleExpression;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, bool>>? ContextFlagBinding026;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, bool>>? ContextFlagBinding027;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, bool>>? ContextFlagBinding029;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, global::LorbeTo.Localization.LocalizedString>>? ContextLocalizedBinding024;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, global::LorbeTo.Localization.LocalizedString>>? ContextLocalizedBinding040;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, global::StatusKind>>? ContextMemberBinding022;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, global::StatusKind>>? ContextMemberBinding042;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, string>>? ContextTextBinding011;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>>? ContextTextBinding014;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>>? ContextTextBinding016;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>>? ContextTextBinding018;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, string>>? ContextTextBinding020;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>? ContextTextBinding032;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>? ContextTextBinding034;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>? ContextTextBinding036;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>? ContextTextBinding038;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemModel>, object>>? ContextValueBinding013;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, object>>? ContextValueBinding031;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, global::IconSource?>>? Img1Expression;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, global::IconSource?>>? Img2Expression;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, global::IconSource?>>? Img2VisibilityExpression;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, global::IconSource?>>? Img3Expression;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, global::IconSource?>>? Img3VisibilityExpression;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListItemViewModel>, object?>>? OpenAssetCommandExpression;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::CountStyle>>? ViewCountStyleExpression;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>? ViewFlagBinding004;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>? ViewFlagBinding007;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>? ViewFlagBinding009;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>? ViewFlagBinding019;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>? ViewFlagBinding030;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>? ViewFlagBinding037;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>? ViewIdentityExpression;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>? ViewPassthroughExpression;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>? ViewSelfExpression;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>? ViewTargetBinding023;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>? ViewTargetBinding028;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>? ViewTargetBinding043;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? ViewTextBinding010;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? ViewTextBinding012;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? ViewTextBinding015;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? ViewTextBinding017;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? ViewTextBinding021;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? ViewTextBinding025;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? ViewTextBinding033;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? ViewTextBinding035;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? ViewTextBinding039;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? ViewTextBinding041;

    private sealed partial class ActionCache
    {
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep003;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep004;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep006;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep007;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep008;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep009;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep011;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep012;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep013;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep016;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep017;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep018;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep021;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep022;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep024;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep026;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep027;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? BuilderStep028;
        internal static global::System.Action<global::Android.Views.View, global::IconSource?>? ViewStep003;
        internal static global::System.Action<global::Android.Views.View, bool, bool>? ViewStep005;
        internal static global::System.Action<global::Android.Views.View, global::StatusKind>? ViewStep006;
    }
}
