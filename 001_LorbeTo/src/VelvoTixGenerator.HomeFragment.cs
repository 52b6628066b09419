using System.CodeDom.Compiler;
using System.Linq.Expressions;
using Android.Runtime;
using Android.Views;
using LorbeTo.Localization;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;

// ReSharper disable RedundantNameQualifier
#pragma warning disable

internal sealed partial class RewardsViewBindings
{
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindSetMaxClick(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<CoinSelectorViewModel>();
        return arg
            .BindEvent(nameof(global::Android.Views.View.Click))
            .ToCommand(dataContext, ContextValue1273 ??= m => m.DataContext.SetMaxCommand, builder => builder.Weak())
            .Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindValueCurrencyText(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<CoinSelectorViewModel>();
        return arg
            .Bind(ViewText1275 ??= m => m.Text())
            .To(dataContext, ContextText1274 ??= m => m.DataContext.ValueCurrency, ActionCache.BuilderStep701 ??= ActionCache.Instance.WeakBindingSetup114)
            .Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindValueCurrencyVisibility(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<CoinSelectorViewModel>();
        return arg
            .Bind(ViewFlag1277 ??= m => m.Visible())
            .To(dataContext, ContextText1276 ??= m => m.DataContext.ValueCurrency, ActionCache.StringPresentCheck ??= ActionCache.Instance.IsStringPresent, builder => builder.Weak(), true)
            .Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindPasswordValidationBorder(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<PasswordInputModel>();
        return arg
            .Bind(ViewTarget1279 ??= v => v)
            .ToAction(dataContext, ContextFlag1278 ??= m => m.DataContext.HasErrors("Value"), ActionCache.ViewStep131 ??= ActionCache.Instance.ApplyErrorState,
                ActionCache.ErrorsBuilderStep ??= ActionCache.Instance.SetupErrorsBinding, true)
            .Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindPasswordValue(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<PasswordInputModel>();
        return arg
            .Bind(ViewDln1281 ??= m => RewardPercentHelper.GetSecureEditText(m))
            .To(dataContext, ContextDln1280 ??= m => m.DataContext.Value, ActionCache.SecureTextBuilderStep ??= ActionCache.Instance.SetupSecureTextBinding)
            .Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindPasswordHint(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<PasswordInputModel>();
        return arg
            .Bind(ViewText1283 ??= m => RewardPercentHelper.GetHintValue(m))
            .To(dataContext, ContextLocalized1282 ??= m => m.DataContext.Hint, ActionCache.BuilderStep705 ??= ActionCache.Instance.SetupPasswordHintBinding)
            .Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindStringInputValidationBorder(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<IValidatedValue>();
        return arg
            .Bind(ViewTarget1285 ??= v => v)
            .ToAction(dataContext, ContextFlag1284 ??= m => m.DataContext.HasErrors("Value"), (view, hasErrors) => IconBinder.SetVisible(view, !hasErrors),
                ActionCache.BuilderStep706 ??= ActionCache.Instance.SetupValidatedErrorsBinding, true)
            .Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindStringInputValueText(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<IValidatedValue>();
        return arg
            .Bind(ViewText1294 ??= m => m.Text())
            .To(dataContext, ContextText1293 ??= m => m.DataContext.Value, ActionCache.BuilderStep711 ??= ActionCache.Instance.SetupValidatedTextBinding)
            .Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindStringInputHint(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<IValidatedValue>();
        return arg
            .Bind(ViewText1296 ??= m => RewardPercentHelper.GetHintValue(m))
            .To(dataContext, ContextLocalized1295 ??= m => m.DataContext.Hint, ActionCache.ValidatedHintBuilderStep ??= ActionCache.Instance.SetupValidatedHintBinding)
            .Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindVideoSource(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<MediaDataContext>();
        return arg
            .Bind(ViewTarget1312 ??= v => v)
            .ToAction(dataContext, ContextSelf1311 ??= m => m.DataContext, dataContext, ContextBvq1310 ??= m => m.DataContext.Media,
                ActionCache.MediaViewStep ??= ActionCache.Instance.ApplyMedia, builder => builder.Weak(), true)
            .Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindVideoLoading(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<MediaDataContext>();
        return arg
            .Bind(ViewFlag1314 ??= m => RewardPercentHelper.GetIsLoadingValue(m))
            .To(dataContext, ContextFlag1313 ??= m => m.DataContext.IsLoading, ActionCache.LoadingBuilderStep ??= ActionCache.Instance.SetupLoadingBinding)
            .Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindAgreementInfoText(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<AgreementDataContext>();
        return arg
            .Bind(ViewTarget1317 ??= v => v)
            .ToAction(dataContext, ContextNumber1316 ??= m => m.DataContext.Agreement, dataContext, ContextItem1315 ??= m => m.DataContext.Value,
                ActionCache.AgreementViewStep ??= ActionCache.Instance.ApplyAgreement, builder => builder.Weak(), true)
            .Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindMediatorIcon(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<NetworkDataContext>();
        return arg
            .Bind(ViewTarget1320 ??= v => v)
            .ToAction(dataContext, ContextItem1319 ??= m => m.DataContext.Icon, ActionCache.IconViewStep ??= ActionCache.Instance.ApplyIcon,
                ActionCache.IconBuilderStep ??= ActionCache.Instance.SetupIconBinding, true)
            .Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindMediatorNameText(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<NetworkDataContext>();
        return arg
            .Bind(ViewText1322 ??= m => m.Text())
            .To(dataContext, ContextText1321 ??= m => m.DataContext.Name, ActionCache.NetworkNameBuilderStep ??= ActionCache.Instance.SetupNetworkNameBinding)
            .Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindMediatorNetworksText(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<NetworkDataContext>();
        return arg
            .Bind(ViewText1324 ??= m => m.Text())
            .To(dataContext, ContextText1323 ??= m => m.DataContext.Networks, builder => builder.Weak())
            .Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    IBinding BindNotificationCountVisibility(object sender)
    {
        var arg = sender as View ?? ((IJavaObject) sender).JavaCast<View>();

        var dataContext = Bind.DataContext<NetworkDataContext>();
        return arg
            .Bind(ViewFlag1326 ??= m => m.Visible())
            .To(dataContext, ContextText1325 ??= m => m.DataContext.NotificationCount, ActionCache.BuilderStep727 ??= ActionCache.Instance.SetupNotificationCountBinding)
            .Binding;
    }
}
