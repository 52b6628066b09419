using System.CodeDom.Compiler;
using Android.Runtime;
using Android.Views;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;

internal sealed partial class RewardsViewBindings
{
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFuelTankTitle(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<FuelTankSection> source0 = Bind.DataContext<FuelTankSection>();

        return anchorView.Bind(ViewTextBinding992 ??= m => m.Text()).To(source0, ContextLocalizedBinding991 ??= m => m.DataContext.FuelTankTitle, static bindingBuilderContext =>
        {
            bindingBuilderContext.Weak();
        }).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindVisibleWhenNotEmpty(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<FuelTankSection> source0 = Bind.DataContext<FuelTankSection>();

        return anchorView.Bind(ViewFlagBinding994 ??= m => m.Visible()).To(source0, ContextFlagBinding993 ??= m => m.DataContext.Value.IsEmpty, static value => !value,
            ActionCache.BuilderStep551 ??= ActionCache.Instance.WeakBindingSetup008, true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindEnabledWhenEmpty(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<FuelTankSection> source0 = Bind.DataContext<FuelTankSection>();

        return anchorView.Bind(ViewTargetBinding996 ??= v => v).ToAction(source0, ContextFlagBinding995 ??= m => m.DataContext.Value.IsEmpty,
            ActionCache.ViewStep098 ??= ActionCache.Instance.ViewBoolSetterA,
            ActionCache.BuilderStep552 ??= ActionCache.Instance.WeakBindingSetup009, true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindOriginalFee(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<FuelTankSection> source0 = Bind.DataContext<FuelTankSection>();

        return anchorView.Bind(ViewTextBinding998 ??= m => RewardPercentHelper.GetStrikethroughTextValue(m)).To(source0, ContextTextBinding997 ??= m => m.DataContext.Value.OriginalFee,
            ActionCache.BuilderStep553 ??= ActionCache.Instance.WeakBindingSetup010).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFee(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<FuelTankSection> source0 = Bind.DataContext<FuelTankSection>();

        return anchorView.Bind(ViewText1000 ??= m => m.Text()).To(source0, ContextTextBinding999 ??= m => m.DataContext.Value.Fee,
            ActionCache.BuilderStep554 ??= ActionCache.Instance.WeakBindingSetup011).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindName(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<FuelTankSection> source0 = Bind.DataContext<FuelTankSection>();

        return anchorView.Bind(ViewText1002 ??= m => m.Text()).To(source0, ContextText1001 ??= m => m.DataContext.Value.Name, static bindingBuilderContext =>
        {
            bindingBuilderContext.Weak();
        }).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindEnabledWhenEmptyWithHandler(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<FuelTankSection> source0 = Bind.DataContext<FuelTankSection>();

        return anchorView.Bind(ViewTarget1004 ??= v => v).ToAction(source0, ContextFlag1003 ??= m => m.DataContext.Value.IsEmpty,
            ActionCache.ViewStep099 ??= ActionCache.Instance.ViewBoolSetterB,
            ActionCache.BuilderStep556 ??= ActionCache.Instance.WeakBindingSetup012, true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindClickCommand3(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<ActionItemViewModel2> source0 = Bind.DataContext<ActionItemViewModel2>();

        return anchorView.BindEvent("Click").ToCommand(source0, ContextValue1005 ??= m => m.DataContext.Command,
                ActionCache.ValueFunc050 ??= ActionCache.Instance.ResolveParameterHk,
                null,
                ActionCache.BuilderStep557 ??= ActionCache.Instance.EnableToggledWeakBinding)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIconAction4(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<ActionItemViewModel2> source0 = Bind.DataContext<ActionItemViewModel2>();

        return anchorView.Bind(ViewTarget1007 ??= v => v).ToAction(source0, ContextItem1006 ??= m => m.DataContext.Icon,
                static (view, value) => IconBinder.SetIcon(view, value, null, false), static bindingBuilderContext =>
                {
                    bindingBuilderContext.Weak();
                }, true)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStyle2(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<ActionItemViewModel2> source0 = Bind.DataContext<ActionItemViewModel2>();

        return anchorView.Bind(ViewTarget1009 ??= v => v).ToAction(source0, ContextAuy1008 ??= m => m.DataContext.Style,
            ActionCache.ViewStep101 ??= ActionCache.Instance.ViewStateSetter,
            static bindingBuilderContext => { bindingBuilderContext.Weak(); }, true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIconAndColor(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<ToolbarButton> source0 = Bind.DataContext<ToolbarButton>();

        return anchorView.Bind(ViewTarget1014 ??= v => v).ToAction(source0, ContextItem1013 ??= m => m.DataContext.Icon,
            source0, ContextAgb1012 ??= m => m.DataContext.Color,
            ActionCache.ViewStep104 ??= ActionCache.Instance.ViewKeySetterWithOptions,
            static bindingBuilderContext =>
            {
                bindingBuilderContext.Weak();
            }, true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindClickToggleEnabled(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<ToolbarButton> source0 = Bind.DataContext<ToolbarButton>();

        return anchorView.BindEvent("Click").ToCommand(source0,
                ContextValue1015 ??= m => m.DataContext.Command,
                ActionCache.ValueFunc051 ??= ActionCache.Instance.ResolveParameterAmo,
                null,
                static bindingBuilderContext =>
                {
                    bindingBuilderContext.Weak().ToggleEnabled(true);
                })
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCornerRadius(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<ToolbarButton> source0 = Bind.DataContext<ToolbarButton>();

        return anchorView.Bind(ViewNumber1017 ??= m => RewardPercentHelper.GetCornerRadiusValue(m)).To(source0, ContextNumber1016 ??= m => m.DataContext.CornerRadius,
                ActionCache.BuilderStep564 ??= ActionCache.Instance.WeakBindingSetup015)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindBadgeVisibility(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<ToolbarButton> source0 = Bind.DataContext<ToolbarButton>();

        return anchorView.Bind(ViewFlag1019 ??= m => m.Visible()).To(source0, ContextFlag1018 ??= m => m.DataContext.HasNotificationBadge, static bindingBuilderContext =>
            {
                bindingBuilderContext.Weak();
            })
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIconAction5(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<IconItemViewModel> source0 = Bind.DataContext<IconItemViewModel>();

        return anchorView.Bind(ViewTarget1021 ??= v => v).ToAction(source0, ContextItem1020 ??= m => m.DataContext.Icon,
            static (view, value) => IconBinder.SetIcon(view, value, null, false),
            ActionCache.BuilderStep566 ??= ActionCache.Instance.WeakBindingSetup016, true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIntroPages(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<ImportWalletViewModel> source0 = Bind.DataContext<ImportWalletViewModel>();

        return anchorView.Bind(ViewEnumerable1023 ??= m => m.ItemsSource()).To(source0, ContextList1022 ??= m => m.DataContext.IntroPages,
                ActionCache.BuilderStep567 ??= ActionCache.Instance.WeakBindingSetup017)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCreateWalletCommand(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<ImportWalletViewModel> source0 = Bind.DataContext<ImportWalletViewModel>();

        return anchorView.BindEvent("Click").ToCommand(source0, ContextValue1024 ??= m => m.DataContext.CreateWalletCommand,
                static bindingBuilderContext =>
                {
                    bindingBuilderContext.Weak();
                })
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCreateTitle(object target)
    {
        var anchorView = (target as View) ?? ((IJavaObject)target).JavaCast<View>();
        IDataContextBindingExtension<ImportWalletViewModel> source0 = Bind.DataContext<ImportWalletViewModel>();

        return anchorView.Bind(ViewText1026 ??= m => m.Text()).To(source0, ContextLocalized1025 ??= m => m.DataContext.CreateTitle,
            ActionCache.BuilderStep569 ??= ActionCache.Instance.WeakBindingSetup018).Binding;
    }
}
