using System;
using System.CodeDom.Compiler;
using Android.Views;
using VelvoTix.Android.Members;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

[GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
internal sealed partial class RewardsViewBindings
{
    [Serializable]
    private sealed partial class ActionCache
    {
        public static readonly ActionCache Instance = new ActionCache();

        internal void WeakBindingStep1(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep2(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep3(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ApplyViewValue4(View view, IconSource? source)
        {
            IconBinder.SetIcon(view, source, null, false);
        }

        internal void WeakBindingStep5(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep6(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ApplyViewValue7(View view, IconSource? source)
        {
            IconBinder.SetIcon(view, source, null, false);
        }

        internal void OptionalWeakBindingStep8(IBindingBuilderContext context)
        {
            context.Weak(true).Optional(true);
        }

        internal void OptionalWeakBindingStep9(IBindingBuilderContext context)
        {
            context.Weak(true).Optional(true);
        }

        internal void ApplyViewValue10(View view, IconSource? source)
        {
            IconBinder.SetIcon(view, source, null, false);
        }

        internal void OptionalWeakBindingStep11(IBindingBuilderContext context)
        {
            context.Weak(true).Optional(true);
        }

        internal void OptionalWeakBindingStep12(IBindingBuilderContext context)
        {
            context.Weak(true).Optional(true);
        }

        internal void WeakBindingStep13(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep14(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep15(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep16(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep17(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep18(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep19(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ApplyViewFlags20(View view, bool first, bool second)
        {
            IconBinder.SetWarnTextColorTextHeading(view, first, second);
        }

        internal void WeakBindingStep21(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep22(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep23(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep24(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep25(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ApplyViewItem26(View view, StatusKind status)
        {
            IconBinder.SetTransferStatusIcon(view, status);
        }

        internal void WeakBindingStep27(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep28(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ApplyViewFlags29(View view, bool first, bool second)
        {
            IconBinder.SetWarnTextColorTextHeading(view, first, second);
        }

        internal void WeakBindingStep30(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep31(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep32(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep33(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep34(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep35(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ApplyViewValue36(View view, IconSource? source)
        {
            IconBinder.SetIcon(view, source, null, false);
        }

        internal void WeakBindingStep37(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep38(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep39(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep40(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep41(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep42(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep43(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep44(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep45(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal bool IsNullValue46(IconSource source)
        {
            return source == (IconSource)(string)null;
        }

        internal void WeakBindingStep47(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep48(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ApplyViewFlags49(View view, bool first, bool second)
        {
            IconBinder.SetWarnTextColorTextHeading(view, first, second);
        }

        internal void WeakBindingStep50(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep51(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep52(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep53(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep54(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep55(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep56(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep57(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep58(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep59(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep60(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep61(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep62(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep63(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep64(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ApplyViewValueTrue65(View view, IconSource source)
        {
            IconBinder.SetIcon(view, source, true);
        }

        internal void WeakBindingStep66(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep67(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep68(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep69(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep70(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal bool AndFlags71(bool first, bool second)
        {
            return first & second;
        }

        internal void WeakBindingStep72(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep73(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal bool AndFlagsAlt74(bool first, bool second)
        {
            return first & second;
        }

        internal void WeakBindingStep75(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep76(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep77(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep78(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep79(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep80(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep81(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep82(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep83(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep84(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep85(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep86(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep87(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ApplyViewValueTrue88(View view, IconSource source)
        {
            IconBinder.SetIcon(view, source, true);
        }

        internal void WeakBindingStep89(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep90(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep91(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep92(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep93(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep94(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep95(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep96(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ApplyViewValueFalse97(View view, IconSource source)
        {
            IconBinder.SetIcon(view, source, false);
        }

        internal void WeakBindingStep98(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal bool NotFlag99(bool flag)
        {
            return !flag;
        }

        internal void WeakBindingStep100(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal bool NotEitherFlags101(bool first, bool second)
        {
            return !first || !second;
        }

        internal void WeakBindingStep102(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep103(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep104(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep105(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep106(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep107(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep108(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep109(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep110(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep111(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep112(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep113(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep114(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep115(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal object GetDataContextTarget116(IBinding binding, View view, IDataContextBindingExtension<ListItemModel> extension, IReadOnlyMetadataContext metadata)
        {
            return ObjectBaseBindableMembers.DataContext<ListItemModel>(view).Target.Hash;
        }

        internal void WeakBindingStep117(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep118(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep119(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep120(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep121(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep122(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal bool IsNullValueCheck123(IconSource source)
        {
            return source == (IconSource)(string)null;
        }

        internal void WeakBindingStep124(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep125(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ApplyViewFlags126(View view, bool first, bool second)
        {
            IconBinder.SetWarnTextColorTextHeading(view, first, second);
        }

        internal void WeakBindingStep127(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep128(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep129(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep130(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep131(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep132(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep133(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep134(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep135(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep136(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep137(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep138(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep139(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep140(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep141(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep142(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep143(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal object GetDataContextAddress144(IBinding binding, View view, IDataContextBindingExtension<ListItemModel> extension, IReadOnlyMetadataContext metadata)
        {
            return ObjectBaseBindableMembers.DataContext<ListItemModel>(view).AddressRaw;
        }

        internal void WeakBindingStep145(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep146(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep147(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ApplyViewValueNull148(View view, IconSource source)
        {
            IconBinder.SetIcon(view, source, null, false);
        }

        internal void WeakBindingStep149(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep150(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal string FormatDecimalText151(BigDecimal? value, CoinInfo coin)
        {
            if (!value.HasValue)
            {
                return null;
            }

            return DecimalFormatter.FormatAmount(coin, value.GetValueOrDefault());
        }

        internal string FormatDecimalTextAlt152(BigDecimal? value, CurrencyCode currency)
        {
            if (!value.HasValue)
            {
                return null;
            }

            return DecimalFormatter.FormatAmount(currency, value.GetValueOrDefault());
        }

        internal void WeakBindingStep153(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep154(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void ApplyViewValueNull155(View view, IconSource source)
        {
            IconBinder.SetIcon(view, source, null, false);
        }

        internal void WeakBindingStep156(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal string FormatDecimalTextThird157(BigDecimal? value, CoinInfo coin)
        {
            if (!value.HasValue)
            {
                return null;
            }

            return DecimalFormatter.FormatAmount(coin, value.GetValueOrDefault());
        }

        internal bool IsSectionSelected158(ISelectorSection section, AddressCoinBalance coin)
        {
            return section.IsSelected(coin);
        }

        internal void WeakBindingStep159(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep160(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void OptionalWeakBindingStep161(IBindingBuilderContext context)
        {
            context.Weak(true).Optional(true);
        }

        internal void OptionalWeakBindingStep162(IBindingBuilderContext context)
        {
            context.Weak(true).Optional(true);
        }

        internal void WeakBindingStep163(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal void WeakBindingStep164(IBindingBuilderContext context)
        {
            context.Weak(true);
        }

        internal bool IsSectionSelectedAlt165(ISelectorSection section, ItemContext item)
        {
            return section.IsSelected(item);
        }

        internal void WeakBindingStep166(IBindingBuilderContext context)
        {
            context.Weak(true);
        }
    }
}
