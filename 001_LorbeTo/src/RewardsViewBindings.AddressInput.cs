using System;
using System.CodeDom.Compiler;
using VelvoTix.Android.Members;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using View = Android.Views.View;

#nullable enable

internal sealed partial class RewardsViewBindings
{
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateErrorBinding(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<IValidatable> source = VelvoTix.Bindings.Bind.DataContext<IValidatable>();
        return BindingBuilderExtensions.ToAction<View, IDataContextBindingExtension<IValidatable>, View, object>(
            BindingBuilderExtensions.Bind<View, View>(view, ViewTarget1175 ??= v => v),
            source,
            ContextValue1174 ??= m => m.DataContext.GetError("Value"),
            ActionCache.Instance.ViewObjectSetter,
            ActionCache.Instance.WeakBindingSetup078,
            true,
            (IReadOnlyMetadataContext?)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateClickCommandBinding3(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<AddressInputModel> source = VelvoTix.Bindings.Bind.DataContext<AddressInputModel>();
        return BindingBuilderExtensions.ToCommand<View, IDataContextBindingExtension<AddressInputModel>>(
            BindingBuilderExtensions.BindEvent<View>(view, "Click"),
            source,
            ContextValue1179 ??= m => m.DataContext.ActionCommand,
            ActionCache.Instance.ResolveActionParameterCyb,
            (Action<IBinding, View, IDataContextBindingExtension<AddressInputModel>, bool, IReadOnlyMetadataContext>?)null,
            new Action<IBindingBuilderContext>(context => BindingBuilderExtensions.Weak(context, true)),
            (IReadOnlyMetadataContext?)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateHasErrorsBinding(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<AddressInputModel> source = VelvoTix.Bindings.Bind.DataContext<AddressInputModel>();
        return BindingBuilderExtensions.ToAction<View, IDataContextBindingExtension<AddressInputModel>, View, bool>(
            BindingBuilderExtensions.Bind<View, View>(view, ViewTarget1181 ??= v => v),
            source,
            ContextFlag1180 ??= m => m.DataContext.HasErrors("Value"),
            ActionCache.Instance.ViewVisibilityInverted,
            new Action<IBindingBuilderContext>(context => BindingBuilderExtensions.Weak(context, true)),
            true,
            (IReadOnlyMetadataContext?)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateEndIconClickBinding(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<AddressInputModel> source = VelvoTix.Bindings.Bind.DataContext<AddressInputModel>();
        return BindingBuilderExtensions.ToCommand<View, IDataContextBindingExtension<AddressInputModel>>(
            BindingBuilderExtensions.BindEvent<View>(view, "EndIconClick"),
            source,
            ContextValue1182 ??= m => m.DataContext.ScanCommand,
            ActionCache.Instance.WeakBindingSetup081,
            (IReadOnlyMetadataContext?)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateValueInvisibleBinding(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<AddressInputModel> source = VelvoTix.Bindings.Bind.DataContext<AddressInputModel>();
        return BindingBuilderExtensions.To<View, bool, IDataContextBindingExtension<AddressInputModel>, Address, bool>(
            BindingBuilderExtensions.Bind<View, bool>(view, ViewFlag1184 ??= m => ViewBaseBindableMembers.Invisible(m)),
            source,
            ContextDkw1183 ??= m => m.DataContext.ValueRaw,
            ActionCache.Instance.IsReferenceValuePresent,
            new Action<IBindingBuilderContext>(context => BindingBuilderExtensions.Weak(context, true)),
            true,
            (IReadOnlyMetadataContext?)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTextBinding2(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<AddressInputModel> source = VelvoTix.Bindings.Bind.DataContext<AddressInputModel>();
        return BindingBuilderExtensions.To<View, string, IDataContextBindingExtension<AddressInputModel>, string>(
            BindingBuilderExtensions.Bind<View, string>(view, ViewText1186 ??= m => ViewBaseBindableMembers.Text(m)),
            source,
            ContextText1185 ??= m => m.DataContext.Value,
            ActionCache.Instance.TwoWayWeakBindingC,
            (IReadOnlyMetadataContext?)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateHintBinding(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<AddressInputModel> source = VelvoTix.Bindings.Bind.DataContext<AddressInputModel>();
        return BindingBuilderExtensions.To<View, string, IDataContextBindingExtension<AddressInputModel>, LorbeTo.Localization.LocalizedString>(
            BindingBuilderExtensions.Bind<View, string>(view, ViewText1188 ??= m => RewardPercentHelper.GetHintValue(m)),
            source,
            ContextLocalized1187 ??= m => m.DataContext.Hint,
            new Action<IBindingBuilderContext>(context => BindingBuilderExtensions.Weak(context, true)),
            (IReadOnlyMetadataContext?)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateInvisibleBinding(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<AddressInputModel> source = VelvoTix.Bindings.Bind.DataContext<AddressInputModel>();
        return BindingBuilderExtensions.To<View, bool, IDataContextBindingExtension<AddressInputModel>, Address, bool>(
            BindingBuilderExtensions.Bind<View, bool>(view, ViewFlag1190 ??= m => ViewBaseBindableMembers.Invisible(m)),
            source,
            ContextDkw1189 ??= m => m.DataContext.ValueRaw,
            ActionCache.Instance.IsReferenceValuePresentB,
            ActionCache.Instance.WeakBindingSetup082,
            true,
            (IReadOnlyMetadataContext?)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateVisibleWhenNotNullBinding(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<AddressInputModel> source = VelvoTix.Bindings.Bind.DataContext<AddressInputModel>();
        return BindingBuilderExtensions.To<View, bool, IDataContextBindingExtension<AddressInputModel>, Address, bool>(
            BindingBuilderExtensions.Bind<View, bool>(view, ViewFlag1192 ??= m => ViewBaseBindableMembers.Visible(m)),
            source,
            ContextDkw1191 ??= m => m.DataContext.ValueRaw,
            new Func<Address, bool>(value => value != null),
            ActionCache.Instance.WeakBindingSetup083,
            true,
            (IReadOnlyMetadataContext?)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateIconBinding3(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<AddressInputModel> source = VelvoTix.Bindings.Bind.DataContext<AddressInputModel>();
        return BindingBuilderExtensions.ToAction<View, IDataContextBindingExtension<AddressInputModel>, View, IconSource>(
            BindingBuilderExtensions.Bind<View, View>(view, ViewTarget1194 ??= v => v),
            source,
            ContextItem1193 ??= m => m.DataContext.Icon,
            ActionCache.Instance.ViewKeySetterJ,
            ActionCache.Instance.WeakBindingSetup084,
            true,
            (IReadOnlyMetadataContext?)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateAddressTitleBinding(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<AddressInputModel> source = VelvoTix.Bindings.Bind.DataContext<AddressInputModel>();
        return BindingBuilderExtensions.To<View, string, IDataContextBindingExtension<AddressInputModel>, string>(
            BindingBuilderExtensions.Bind<View, string>(view, ViewText1196 ??= m => ViewBaseBindableMembers.Text(m)),
            source,
            ContextText1195 ??= m => m.DataContext.AddressTitle,
            new Action<IBindingBuilderContext>(context => BindingBuilderExtensions.Weak(context, true)),
            (IReadOnlyMetadataContext?)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateAddressSubTitleBinding(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<AddressInputModel> source = VelvoTix.Bindings.Bind.DataContext<AddressInputModel>();
        return BindingBuilderExtensions.To<View, string, IDataContextBindingExtension<AddressInputModel>, string>(
            BindingBuilderExtensions.Bind<View, string>(view, ViewText1198 ??= m => ViewBaseBindableMembers.Text(m)),
            source,
            ContextText1197 ??= m => m.DataContext.AddressSubTitle,
            ActionCache.Instance.WeakBindingSetup085,
            (IReadOnlyMetadataContext?)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateSubTitleVisibilityBinding(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<AddressInputModel> source = VelvoTix.Bindings.Bind.DataContext<AddressInputModel>();
        return BindingBuilderExtensions.To<View, bool, IDataContextBindingExtension<AddressInputModel>, bool>(
            BindingBuilderExtensions.Bind<View, bool>(view, ViewFlag1200 ??= m => ViewBaseBindableMembers.Visible(m)),
            source,
            ContextFlag1199 ??= m => m.DataContext.HasSubTitle,
            ActionCache.Instance.WeakBindingSetup086,
            (IReadOnlyMetadataContext?)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateClearClickBinding(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<AddressInputModel> source = VelvoTix.Bindings.Bind.DataContext<AddressInputModel>();
        return BindingBuilderExtensions.ToCommand<View, IDataContextBindingExtension<AddressInputModel>>(
            BindingBuilderExtensions.BindEvent<View>(view, "Click"),
            source,
            ContextValue1201 ??= m => m.DataContext.ClearCommand,
            ActionCache.Instance.WeakBindingSetup087,
            (IReadOnlyMetadataContext?)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateActionCommandVisibilityBinding(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<AddressInputModel> source = VelvoTix.Bindings.Bind.DataContext<AddressInputModel>();
        return BindingBuilderExtensions.To<View, bool, IDataContextBindingExtension<AddressInputModel>, ICompositeCommand, bool>(
            BindingBuilderExtensions.Bind<View, bool>(view, ViewFlag1203 ??= m => ViewBaseBindableMembers.Visible(m)),
            source,
            ContextCommand1202 ??= m => m.DataContext.ActionCommand,
            ActionCache.Instance.IsCompositeCommandNull,
            ActionCache.Instance.WeakBindingSetup088,
            true,
            (IReadOnlyMetadataContext?)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateSelectCoinClickBinding(object @as)
    {
        View view = @as as View ?? global::Android.Runtime.Extensions.JavaCast<View>((global::Android.Runtime.IJavaObject)@as);
        IDataContextBindingExtension<AmountInputModel> source = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return BindingBuilderExtensions.ToCommand<View, IDataContextBindingExtension<AmountInputModel>>(
            BindingBuilderExtensions.BindEvent<View>(view, "Click"),
            source,
            ContextValue1204 ??= m => m.DataContext.SelectCoinCommand,
            ActionCache.Instance.WeakBindingSetup089,
            (IReadOnlyMetadataContext?)null).Binding;
    }
}
