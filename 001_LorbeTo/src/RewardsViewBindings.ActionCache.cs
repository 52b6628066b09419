using Android.Views;
using Singulink.Numerics;
using VelvoTix.Android.Members;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class RewardsViewBindings
{
    /// <summary>
    /// The delegates of ActionCache that the bindings call and the other pieces don't hold: the
    /// configuration steps (weak, and optional or toggling the view's enabled state where the
    /// binding says so), the view setters and the value tests, each as its binding's expression
    /// says.
    /// </summary>
    private sealed partial class ActionCache
    {
        internal void ViewMemberBinding048(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

        internal void ViewMemberBinding053(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

        internal void ViewKeyBinding055(View view, StyleValue style) => IconBinder.SetButtonActionStyle(view, style);

        internal void ViewMemberBinding057(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

        internal string? FormatNullableDecimal059(BigDecimal? value, CoinInfo coin) =>
            value.HasValue ? DecimalFormatter.ajke(value.GetValueOrDefault(), (CurrencyCode)coin, default, default) : null;

        internal void ViewMemberBinding107(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

        internal void ViewMemberBinding108(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

        internal object? ResolveDataContextProject113(IBinding binding, View view, IDataContextBindingExtension<ItemModel2> extension, IReadOnlyMetadataContext? metadata) =>
            view.DataContext<ItemModel2>().Project;

        internal bool HasTextValue116(string? value) => value != null;

        internal bool HasTextValue118(string? value) => value != null;

        internal void ViewMemberBinding125(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

        internal void ViewMemberBinding129(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

        internal void ViewValueBinding166(View view, PoolStatusValue status) => IconBinder.SetStatus(view, status);

        internal bool NegateFlag169(bool value) => !value;

        internal void OptionalWeakBinding130(IBindingBuilderContext context)
        {
            context.Weak(true).Optional();
        }

        internal void OptionalWeakBinding131(IBindingBuilderContext context)
        {
            context.Weak(true).Optional();
        }

        internal void OptionalWeakBinding133(IBindingBuilderContext context)
        {
            context.Weak(true).Optional();
        }

        internal void OptionalWeakBinding134(IBindingBuilderContext context)
        {
            context.Weak(true).Optional();
        }

        internal void ToggleEnabledWeak052(IBindingBuilderContext context)
        {
            context.Weak(true).ToggleEnabled();
        }

        internal void WeakBindingStep040(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep041(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep042(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep043(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep044(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep045(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep046(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep049(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep054(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep058(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1092(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1102(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1112(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1122(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1142(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1152(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1172(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1192(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1202(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1212(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1222(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1242(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep126(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1272(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1322(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1382(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1402(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep1432(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep165(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep167(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep168(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep170(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep171(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

    }
}
