#nullable enable

using System;
using Android.Runtime;
using Android.Views;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;

internal sealed partial class RewardsViewBindings
{
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindLastRewardsCommandClick(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<StakeViewModel>();
        return view.BindEvent("Click").ToCommand(context, ContextValueBinding880 ?? (ContextValueBinding880 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<StakeViewModel>, object?>>)(m => m.DataContext.LastRewardsCommand)), ActionCache.BuilderStep488 ?? (ActionCache.BuilderStep488 = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.ApplyWeakBinding130)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindLastRewardsText3(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<StakeViewModel>();
        return view.Bind(ViewTextBinding882 ?? (ViewTextBinding882 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, string>>)(m => m.Text()))).To(context, ContextTextBinding881 ?? (ContextTextBinding881 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<StakeViewModel>, string>>)(m => m.DataContext.LastRewards)), ActionCache.BuilderStep489 ?? (ActionCache.BuilderStep489 = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.ApplyWeakBinding131)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStakeTitleText(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<StakeViewModel>();
        return view.Bind(ViewTextBinding886 ?? (ViewTextBinding886 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, string>>)(m => m.Text()))).To(context, ContextLocalizedBinding885 ?? (ContextLocalizedBinding885 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<StakeViewModel>, LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.StakeTitle)), ActionCache.BuilderStep491 ?? (ActionCache.BuilderStep491 = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.ApplyWeakBinding134)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStakeCommandClick(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<StakeViewModel>();
        return view.BindEvent("Click").ToCommand(context, ContextValueBinding887 ?? (ContextValueBinding887 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<StakeViewModel>, object?>>)(m => m.DataContext.StakeCommand)), ActionCache.BuilderStep492 ?? (ActionCache.BuilderStep492 = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.ApplyWeakBinding135)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCanStakeVisibility(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<StakeViewModel>();
        return view.Bind(ViewFlagBinding889 ?? (ViewFlagBinding889 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, bool>>)(m => m.Visible()))).To(context, ContextFlagBinding888 ?? (ContextFlagBinding888 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<StakeViewModel>, bool>>)(m => m.DataContext.CanStake)), new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(builder => builder.Weak(true)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindOfferTitleText(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<StakeViewModel>();
        return view.Bind(ViewTextBinding891 ?? (ViewTextBinding891 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, string>>)(m => m.Text()))).To(context, ContextLocalizedBinding890 ?? (ContextLocalizedBinding890 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<StakeViewModel>, LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.OfferTitle)), new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(builder => builder.Weak(true)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindOfferCommandClick(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<StakeViewModel>();
        return view.BindEvent("Click").ToCommand(context, ContextValueBinding892 ?? (ContextValueBinding892 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<StakeViewModel>, object?>>)(m => m.DataContext.OfferCommand)), ActionCache.BuilderStep495 ?? (ActionCache.BuilderStep495 = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.ApplyWeakBinding136)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCanOfferVisibility(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<StakeViewModel>();
        return view.Bind(ViewFlagBinding894 ?? (ViewFlagBinding894 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, bool>>)(m => m.Visible()))).To(context, ContextFlagBinding893 ?? (ContextFlagBinding893 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<StakeViewModel>, bool>>)(m => m.DataContext.CanOffer)), ActionCache.BuilderStep496 ?? (ActionCache.BuilderStep496 = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.ApplyWeakBinding137)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindWithdrawTitleText(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<StakeViewModel>();
        return view.Bind(ViewTextBinding896 ?? (ViewTextBinding896 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, string>>)(m => m.Text()))).To(context, ContextLocalizedBinding895 ?? (ContextLocalizedBinding895 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<StakeViewModel>, LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.WithdrawTitle)), new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(builder => builder.Weak(true)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindWithdrawCommandClick(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<StakeViewModel>();
        return view.BindEvent("Click").ToCommand(context, ContextValueBinding897 ?? (ContextValueBinding897 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<StakeViewModel>, object?>>)(m => m.DataContext.WithdrawCommand)), new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(builder => builder.Weak(true)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCanWithdrawVisibility(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<StakeViewModel>();
        return view.Bind(ViewFlagBinding899 ?? (ViewFlagBinding899 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, bool>>)(m => m.Visible()))).To(context, ContextFlagBinding898 ?? (ContextFlagBinding898 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<StakeViewModel>, bool>>)(m => m.DataContext.CanWithdraw)), ActionCache.BuilderStep499 ?? (ActionCache.BuilderStep499 = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.ApplyWeakBinding138)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIconImage(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<ValidatorItemViewModel>();
        return view.Bind(ViewTargetBinding902 ?? (ViewTargetBinding902 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, Android.Views.View>>)(v => v))).ToAction(context, ContextItemBinding901 ?? (ContextItemBinding901 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ValidatorItemViewModel>, IconSource>>)(m => m.DataContext.Icon)), new System.Action<Android.Views.View, IconSource>((target, icon) => IconBinder.SetIcon(target, icon, (IconLoadOptions)null!, false)), new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(builder => builder.Weak(true)), true, null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindNameText7(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<ValidatorItemViewModel>();
        return view.Bind(ViewTextBinding904 ?? (ViewTextBinding904 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, string>>)(m => m.Text()))).To(context, ContextTextBinding903 ?? (ContextTextBinding903 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ValidatorItemViewModel>, string>>)(m => m.DataContext.Name)), ActionCache.BuilderStep502 ?? (ActionCache.BuilderStep502 = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.ApplyWeakBinding140)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindUptimeText(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<ValidatorItemViewModel>();
        return view.Bind(ViewTextBinding906 ?? (ViewTextBinding906 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, string>>)(m => m.Text()))).To(context, ContextTextBinding905 ?? (ContextTextBinding905 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ValidatorItemViewModel>, string>>)(m => m.DataContext.Uptime)), ActionCache.BuilderStep503 ?? (ActionCache.BuilderStep503 = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.ApplyWeakBinding141)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindUptimeStyle(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<ValidatorItemViewModel>();
        return view.Bind(ViewColorBinding908 ?? (ViewColorBinding908 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, int>>)(m => RewardPercentHelper.GetTextColor(m)))).To(context, ContextAgbBinding907 ?? (ContextAgbBinding907 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ValidatorItemViewModel>, IconLoadOptions>>)(m => m.DataContext.UptimeStyle)), new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(builder => builder.Weak(true)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStatusText2(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<ValidatorItemViewModel>();
        return view.Bind(ViewTextBinding910 ?? (ViewTextBinding910 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, string>>)(m => m.Text()))).To(context, ContextLocalizedBinding909 ?? (ContextLocalizedBinding909 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ValidatorItemViewModel>, LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.Status)), ActionCache.BuilderStep505 ?? (ActionCache.BuilderStep505 = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.ApplyWeakBinding142)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIsActiveVisibility2(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<ValidatorItemViewModel>();
        return view.Bind(ViewTargetBinding912 ?? (ViewTargetBinding912 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, Android.Views.View>>)(v => v))).ToAction(context, ContextFlagBinding911 ?? (ContextFlagBinding911 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ValidatorItemViewModel>, bool>>)(m => m.DataContext.IsActive)), ActionCache.ViewStep091 ?? (ActionCache.ViewStep091 = new System.Action<Android.Views.View, bool>(ActionCache.Instance.SetViewBooleanFlag143)), ActionCache.BuilderStep506 ?? (ActionCache.BuilderStep506 = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.ApplyWeakBinding144)), true, null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCommissionText(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<ValidatorItemViewModel>();
        return view.Bind(ViewTextBinding914 ?? (ViewTextBinding914 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, string>>)(m => m.Text()))).To(context, ContextTextBinding913 ?? (ContextTextBinding913 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<ValidatorItemViewModel>, string>>)(m => m.DataContext.Commission)), ActionCache.BuilderStep507 ?? (ActionCache.BuilderStep507 = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.ApplyWeakBinding145)), null).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindBestOfferTitleText(object @as)
    {
        var view = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var context = Bind.DataContext<BestOfferViewModel>();
        return view.Bind(ViewTextBinding916 ?? (ViewTextBinding916 = (System.Linq.Expressions.Expression<System.Func<Android.Views.View, string>>)(m => m.Text()))).To(context, ContextLocalizedBinding915 ?? (ContextLocalizedBinding915 = (System.Linq.Expressions.Expression<System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<BestOfferViewModel>, LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.BestOfferTitle)), ActionCache.BuilderStep508 ?? (ActionCache.BuilderStep508 = new System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.ApplyWeakBinding146)), null).Binding;
    }
}
