#line hidden
#nullable enable
using System.CodeDom.Compiler;
using Android.Runtime;
using Android.Views;
using LorbeTo.Localization;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class RewardsViewBindings
{
    #region Methods

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindNameText6(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<DataItemType>();
        return view.Bind(baut ??= v => ViewBaseBindableMembers.Text(v))
            .To(context, baus ??= m => m.DataContext.Name, builder => builder.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindErrorIconAction(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<DataItemType>();
        return view.Bind(bauv ??= v => v)
            .ToAction(context, ContextItemBinding706 ??= m => m.DataContext.ErrorIcon,
                ActionCache.ViewStep074 ??= ActionCache.Instance.ApplyViewMemberBinding41,
                ActionCache.BuilderStep393 ??= ActionCache.Instance.ApplyWeakBinding42, true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindShowTooltipCommand(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<DataItemType>();
        return view.BindEvent("Click")
            .ToCommand(context, ContextValueBinding708 ??= m => m.DataContext.ShowTooltipCommand,
                ActionCache.ValueFunc040 ??= ActionCache.Instance.GetDataContextError43, null,
                builder => builder.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindErrorIconVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<DataItemType>();
        return view.Bind(bauy ??= v => ViewBaseBindableMembers.Visible(v))
            .To(context, baux ??= m => m.DataContext.ErrorIcon, icon => icon != null, builder => builder.Weak(true), true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStakedAmountText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<DataItemType>();
        return view.Bind(bava ??= v => ViewBaseBindableMembers.Text(v))
            .To(context, StakedAmountExpression ??= m => m.DataContext.StakedAmount,
                ActionCache.BuilderStep396 ??= ActionCache.Instance.ApplyWeakBinding44, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStatusText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<DataItemType>();
        return view.Bind(bavc ??= v => ViewBaseBindableMembers.Text(v))
            .To(context, ContextLocalizedBinding713 ??= m => m.DataContext.Status,
                ActionCache.BuilderStep397 ??= ActionCache.Instance.ApplyWeakBinding45, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIsActiveAction2(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<DataItemType>();
        return view.Bind(bave ??= v => v)
            .ToAction(context, bavd ??= m => m.DataContext.IsActive,
                ActionCache.ViewStep075 ??= ActionCache.Instance.SetViewBooleanFlag46,
                ActionCache.BuilderStep398 ??= ActionCache.Instance.ApplyWeakBinding47, true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindLastRewardsText2(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<DataItemType>();
        return view.Bind(bavg ??= v => ViewBaseBindableMembers.Text(v))
            .To(context, ContextTextBinding717 ??= m => m.DataContext.LastRewards,
                ActionCache.BuilderStep399 ??= ActionCache.Instance.ApplyWeakBinding48, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindChangeIconAction(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<DataItemType>();
        return view.Bind(bavk ??= v => v)
            .ToAction(context, ContextItemBinding721 ??= m => m.DataContext.ChangeIcon,
                ActionCache.ViewStep076 ??= ActionCache.Instance.ApplyViewMemberBinding51,
                ActionCache.BuilderStep400 ??= ActionCache.Instance.ApplyWeakBinding52, true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindChangeIconVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<DataItemType>();
        return view.Bind(bavo ??= v => ViewBaseBindableMembers.Visible(v))
            .To(context, bavn ??= m => m.DataContext.ChangeIcon, builder => builder.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindRateText2(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<ActionItemViewModel>();
        return view.Bind(ViewTextBinding728 ??= v => ViewBaseBindableMembers.Text(v))
            .To(context, bavp ??= m => m.DataContext.Rate,
                ActionCache.BuilderStep404 ??= ActionCache.Instance.ApplyWeakBinding55, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIconAction3(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<ActionItemViewModel>();
        return view.Bind(bavs ??= v => v)
            .ToAction(context, bavr ??= m => m.DataContext.Icon,
                ActionCache.ViewStep077 ??= ActionCache.Instance.ApplyViewMemberBinding56,
                ActionCache.BuilderStep405 ??= ActionCache.Instance.ApplyWeakBinding57, true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindSymbolText2(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<ActionItemViewModel>();
        return view.Bind(ViewTextBinding732 ??= v => ViewBaseBindableMembers.Text(v))
            .To(context, bavt ??= m => m.DataContext.Symbol,
                ActionCache.BuilderStep406 ??= ActionCache.Instance.ApplyWeakBinding58, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFillPercent(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<ActionItemViewModel>();
        return view.Bind(bavw ??= v => RewardPercentHelper.GetProgress(v))
            .To(context, ContextDecimalBinding733 ??= m => m.DataContext.FillPercent, builder => builder.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFillInfoText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<ActionItemViewModel>();
        return view.Bind(bavy ??= v => ViewBaseBindableMembers.Text(v))
            .To(context, ContextTextBinding735 ??= m => m.DataContext.FillInfo,
                ActionCache.BuilderStep408 ??= ActionCache.Instance.ApplyWeakBinding59, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindActionTitleText(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<ActionItemViewModel>();
        return view.Bind(bawa ??= v => ViewBaseBindableMembers.Text(v))
            .To(context, ContextLocalizedBinding737 ??= m => m.DataContext.ActionTitle,
                ActionCache.BuilderStep409 ??= ActionCache.Instance.ApplyWeakBinding60, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCanActionVisibility(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var context = Bind.DataContext<ActionItemViewModel>();
        return view.Bind(bawd ??= v => ViewBaseBindableMembers.Visible(v))
            .To(context, ContextFlagBinding740 ??= m => m.DataContext.CanAction,
                ActionCache.BuilderStep411 ??= ActionCache.Instance.ApplyWeakBinding62, null)
            .Binding;
    }

    #endregion
}
#nullable restore
#line default
