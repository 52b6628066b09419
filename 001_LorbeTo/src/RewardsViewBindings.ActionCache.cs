using Android.Views;
using Singulink.Numerics;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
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
        internal void ViewMemberBinding002(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

        internal void ViewMemberBinding048(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

        internal void ViewMemberBinding053(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

        internal void ViewKeyBinding055(View view, StyleValue style) => IconBinder.SetButtonActionStyle(view, style);

        internal void ViewMemberBinding057(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

        internal string? FormatNullableDecimal059(BigDecimal? value, CoinInfo coin) =>
            value.HasValue ? DecimalFormatter.FormatAmount(coin, value.GetValueOrDefault()) : null;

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

        internal void ConfigureAccountName(IBindingBuilderContext context) => context.Weak(true);

        internal void ConfigureAccountAddress(IBindingBuilderContext context) => context.Weak(true);

        internal void ConfigureDismissable(IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyMessage(View view, CommandTarget message) => IconBinder.SetCommandTarget(view, message);

        internal string? FormatNullableDecimal008(BigDecimal? value, CoinInfo coin) =>
            value.HasValue ? DecimalFormatter.FormatAmount(coin, value.GetValueOrDefault(), 2) : null;

        internal string? FormatNullableDecimal010(BigDecimal? value, CurrencyCode currency) =>
            value.HasValue ? DecimalFormatter.FormatAmount(currency, value.GetValueOrDefault(), 2) : null;

        internal string? FormatNullableDecimal012(BigDecimal? value, CurrencyCode currency) =>
            value.HasValue ? DecimalFormatter.FormatAmount(currency, value.GetValueOrDefault()) : null;

        internal bool NegateFlag014(bool value) => !value;

        internal object? ResolveEventArgsText030(IBinding binding, View view, IDataContextBindingExtension<BarcodeScannerView> extension, IReadOnlyMetadataContext? metadata) =>
            metadata.Get(BindingMetadata.EventArgs)?.ToString();

        internal void ViewMemberBinding035(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

        internal void ViewMemberBinding037(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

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

        internal void WeakBindingStep003(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep004(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep005(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep006(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep007(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep009(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep011(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep013(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep015(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep017(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep018(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep031(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep032(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep033(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep036(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep038(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep039(IBindingBuilderContext context)
        {
            context.Weak(true);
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


        /// <summary>
        /// The configuration steps and setters some bindings take by name: each weak (and optional
        /// where the binding says so), the setters drawing the icon as the binding's expression says.
        /// </summary>
        internal static partial class ActionHandlers
        {
            internal static void ConfigureCountVisibility(IBindingBuilderContext context) => context.Weak(true).Optional();

            internal static void SetOnSaleIcon(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, true);

            internal static void ConfigureOnSaleIconVisibility(IBindingBuilderContext context) => context.Weak(true).Optional();

            internal static void ConfigurePreviousCommand(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigurePreviousVisibility(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureNextVisibility(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigurePlayVideoCommand(IBindingBuilderContext context) => context.Weak(true);

            internal static void SetPlayIcon(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, true);

            internal static void ConfigurePlayIcon(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigurePlayVideoVisibility(IBindingBuilderContext context) => context.Weak(true);

            internal static void SetProjectNetworkIcon(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

            internal static void ConfigureProjectNetworkIcon(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureProjectNameText(IBindingBuilderContext context) => context.Weak(true);

            internal static void SetSaleIcon(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

            internal static void ConfigureSaleIcon(IBindingBuilderContext context) => context.Weak(true);

            internal static void SetSaleNetworkIcon(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

            internal static void ConfigureSaleNetworkIcon(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureSaleNameText(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureSaleCountText(IBindingBuilderContext context) => context.Weak(true);

            internal static void ApplyVisibleToSetup(IBindingBuilderContext context) => context.Weak(true);

            internal static void ApplyTextToSetup(IBindingBuilderContext context) => context.Weak(true);

            internal static void ApplyVisibleExpandedSetup(IBindingBuilderContext context) => context.Weak(true);

            internal static void ApplyClickCommandSetup(IBindingBuilderContext context) => context.Weak(true);

            internal static void ApplyDateDisplayTextSetup(IBindingBuilderContext context) => context.Weak(true);

            internal static void ApplyDotTextSetup(IBindingBuilderContext context) => context.Weak(true);

            internal static void ApplyTextSourceSetup(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureAmountVisibility(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureAmountText(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureAmountCurrencyText(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureReceivedAmountTitle(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureReceivedAmountVisibility(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureReceivedAmountVisibilityAlternate(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureReceivedAmountText(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureReceivedAmountCurrencyText(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureActivityDetailsVisibility(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureActivityHashVisibility(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureWalletTitle(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureWalletAddressText(IBindingBuilderContext context) => context.Weak(true);

            internal static object? GetCopyWalletAddressParameter(IBinding binding, View view, IDataContextBindingExtension<ListItemModel> extension, IReadOnlyMetadataContext? metadata) =>
                view.DataContext<ListItemModel>().AddressRaw;

            internal static void ConfigureCopyWalletAddressCommand(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureWalletAddressVisibility(IBindingBuilderContext context) => context.Weak(true);

            internal static void ApplyIcon(View view, IconSource icon) => IconBinder.SetIcon(view, icon, null, false);

            internal static void ConfigureIcon(IBindingBuilderContext context) => context.Weak(true);

            internal static void ConfigureSymbolText(IBindingBuilderContext context) => context.Weak(true);
        }
    }
}
