using System;
using System.CodeDom.Compiler;
using VelvoTix.Extensions;

internal sealed partial class RewardsViewBindings
{
    private sealed partial class ActionCache
    {
        internal void ApplyWeakBinding1(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding2(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding3(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding4(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding5(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding6(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding7(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding8(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding9(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding10(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding11(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal int ConvertNullableBoolToInt1(bool? value) =>
            IconBinder.ToVisibility(value);

        internal void ApplyWeakBinding13(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal int ConvertNullableBoolToInt2(bool? value) =>
            IconBinder.ToVisibility(value);

        internal void ApplyWeakBinding15(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding16(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding17(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding18(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void SetViewBindingValue19(
            global::Android.Views.View view,
            BindingDataSource value) =>
            IconBinder.SetSource(view, value, false);

        internal void ApplyWeakBinding20(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding21(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding22(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding23(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding24(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding25(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding26(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding27(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding28(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding29(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding30(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding31(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void SetViewNullableFlag32(
            global::Android.Views.View view,
            bool? value) =>
            IconBinder.SetNullableFlag(view, value);

        internal void ApplyWeakBinding33(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding34(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void SetViewNullableState35(
            global::Android.Views.View view,
            bool? value) =>
            IconBinder.SetNullableState(view, value);

        internal void ApplyWeakBinding36(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding37(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding38(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyViewMemberBinding39(
            global::Android.Views.View view,
            IconSource value) =>
            IconBinder.SetIcon(view, value, (IconLoadOptions)null, false);

        internal void ApplyWeakBinding40(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyViewMemberBinding41(
            global::Android.Views.View view,
            IconSource value) =>
            IconBinder.SetIcon(view, value, false);

        internal void ApplyWeakBinding42(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal object GetDataContextError43(
            global::VelvoTix.Bindings.Interfaces.IBinding binding,
            global::Android.Views.View view,
            global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<DataItemType> extension,
            global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata) =>
            global::VelvoTix.Android.Members.ObjectBaseBindableMembers.DataContext<DataItemType>(
                    (global::Java.Lang.Object)view)
                .Error;

        internal void ApplyWeakBinding44(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding45(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void SetViewBooleanFlag46(
            global::Android.Views.View view,
            bool value) =>
            IconBinder.SetBooleanFlag(view, value);

        internal void ApplyWeakBinding47(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding48(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal int ConvertNullableBoolToInt49(bool? value) =>
            IconBinder.ToVisibility(value);

        internal void ApplyWeakBinding50(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyViewMemberBinding51(
            global::Android.Views.View view,
            IconSource value) =>
            IconBinder.SetIcon(view, value, (IconLoadOptions)null, false);

        internal void ApplyWeakBinding52(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal int ConvertNullableBoolToInt53(bool? value) =>
            IconBinder.ToVisibility(value);

        internal void ApplyWeakBinding54(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding55(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyViewMemberBinding56(
            global::Android.Views.View view,
            IconSource value) =>
            IconBinder.SetIcon(view, value, (IconLoadOptions)null, false);

        internal void ApplyWeakBinding57(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding58(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding59(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding60(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding61(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding62(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void SetViewInvertedFlag63(
            global::Android.Views.View view,
            bool value) =>
            IconBinder.SetFlag(view, !value);

        internal void ApplyWeakBinding64(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding65(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding66(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding67(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void SetViewMemberValue68(
            global::Android.Views.View view,
            IconSource value) =>
            IconBinder.SetMemberValue(view, value);

        internal void ApplyWeakBinding69(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyTwoWayWeakBinding70(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context
            .Weak(true)
            .TwoWay();

        internal void ApplyWeakBinding71(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void SetViewEnumFlags72(
            global::Android.Views.View view,
            global::VelvoTix.Enums.EnumFlags<ViewFlag> value) =>
            IconBinder.SetFlags(view, value);

        internal void ApplyWeakBinding73(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding74(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding75(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding76(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding77(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding78(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void SetViewBooleanFlag79(
            global::Android.Views.View view,
            bool value) =>
            IconBinder.SetBooleanValue(view, value);

        internal void ApplyWeakBinding80(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding81(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding82(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding83(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding84(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding85(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding86(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding87(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding88(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyViewMemberBinding89(
            global::Android.Views.View view,
            IconSource value) =>
            IconBinder.SetIcon(view, value, (IconLoadOptions)null, false);

        internal void ApplyWeakBinding90(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding91(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding92(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding93(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding94(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding95(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void SetViewValueKind96(
            global::Android.Views.View view,
            PoolInfo value) =>
            IconBinder.SetValueKind(view, value);

        internal void ApplyWeakBinding97(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding98(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding99(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding100(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding101(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding102(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding103(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding104(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void SetViewValueKind105(
            global::Android.Views.View view,
            PoolInfo value) =>
            IconBinder.SetSource(view, value);

        internal void ApplyWeakBinding106(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding107(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding108(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding109(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding110(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding111(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding112(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding113(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyViewMemberBinding114(
            global::Android.Views.View view,
            IconSource value) =>
            IconBinder.SetIcon(view, value, (IconLoadOptions)null, false);

        internal void ApplyWeakBinding115(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding116(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyViewMemberBinding117(
            global::Android.Views.View view,
            IconSource value) =>
            IconBinder.SetIcon(view, value, false);

        internal object GetDataContextError118(
            global::VelvoTix.Bindings.Interfaces.IBinding binding,
            global::Android.Views.View view,
            global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<PoolViewModel> extension,
            global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata) =>
            global::VelvoTix.Android.Members.ObjectBaseBindableMembers.DataContext<PoolViewModel>(
                    (global::Java.Lang.Object)view)
                .Error;

        internal void ApplyWeakBinding119(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding120(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding121(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void SetViewVisibilityValue122(
            global::Android.Views.View view,
            PoolStatusValue value) =>
            IconBinder.SetStatus(view, value);

        internal void ApplyWeakBinding123(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding124(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding125(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding126(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyViewMemberBinding127(
            global::Android.Views.View view,
            IconSource value) =>
            IconBinder.SetIcon(view, value, (IconLoadOptions)null, false);

        internal void ApplyWeakBinding128(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding129(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding130(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding131(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal int ConvertNullableBoolToInt132(bool? value) =>
            IconBinder.ToVisibility(value);

        internal void ApplyWeakBinding133(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding134(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding135(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding136(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding137(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding138(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding139(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding140(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding141(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding142(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void SetViewBooleanFlag143(
            global::Android.Views.View view,
            bool value) =>
            IconBinder.SetBooleanFlag(view, value);

        internal void ApplyWeakBinding144(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding145(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding146(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding147(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyViewMemberBinding148(
            global::Android.Views.View view,
            IconSource value) =>
            IconBinder.SetIcon(view, value, (IconLoadOptions)null, false);

        internal void ApplyWeakBinding149(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding150(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding151(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal int ConvertNullableBoolToInt152(bool? value) =>
            IconBinder.ToVisibility(value);

        internal void ApplyWeakBinding153(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding154(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal bool InvertBooleanValue155(bool value) =>
            !value;

        internal void ApplyViewMemberBinding156(
            global::Android.Views.View view,
            IconSource value) =>
            IconBinder.SetIcon(view, value, (IconLoadOptions)null, false);

        internal void ApplyWeakBinding157(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding158(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal bool InvertBooleanValue159(bool value) =>
            !value;

        internal void ApplyWeakBinding160(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding161(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding162(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding163(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding164(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding165(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding166(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void SetViewInvertedFlag167(
            global::Android.Views.View view,
            bool value) =>
            IconBinder.SetFlag(view, !value);

        internal void ApplyWeakBinding168(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding169(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding170(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding171(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding172(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);

        internal void ApplyWeakBinding173(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => context.Weak(true);
    }
}
