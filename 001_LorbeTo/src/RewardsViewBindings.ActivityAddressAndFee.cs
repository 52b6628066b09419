using System.CodeDom.Compiler;
using Android.Runtime;
using Android.Views;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;
// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart

internal sealed partial class RewardsViewBindings
{
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAddressTitle(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemViewModel>();
        return view
            .Bind(ViewTextBinding142 ??= m => ViewBaseBindableMembers.Text(m))
            .To(dataContext, azyq ??= m => m.DataContext.AddressTitle, b => b.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindListItemIcon(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemViewModel>();
        return view
            .Bind(ViewTargetBinding143 ??= v => v)
            .ToAction(dataContext, azys ??= m => m.DataContext.Icon, (to, by) => IconBinder.SetIcon(to, by, true), b => b.Weak(true), true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindType(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemViewModel>();
        return view
            .Bind(ViewTextBinding144 ??= m => ViewBaseBindableMembers.Text(m))
            .To(dataContext, azyu ??= m => m.DataContext.Type, ActionCache.BuilderStep094 ??= ActionCache.Instance.WeakBindingStep90, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindHasActions(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemViewModel>();
        return view
            .Bind(ViewFlagBinding145 ??= m => ViewBaseBindableMembers.Visible(m))
            .To(dataContext, azyw ??= m => m.DataContext.HasActions, ActionCache.BuilderStep095 ??= ActionCache.Instance.WeakBindingStep91, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAddressName(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemViewModel>();
        return view
            .Bind(ViewTextBinding146 ??= m => ViewBaseBindableMembers.Text(m))
            .To(dataContext, azyy ??= m => m.DataContext.AddressName, ActionCache.BuilderStep096 ??= ActionCache.Instance.WeakBindingStep92, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAddress(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemViewModel>();
        return view
            .Bind(ViewTextBinding147 ??= m => ViewBaseBindableMembers.Text(m))
            .To(dataContext, azza ??= m => m.DataContext.Address, ActionCache.BuilderStep097 ??= ActionCache.Instance.WeakBindingStep93, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIsExpanded(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemViewModel>();
        return view
            .Bind(azzd ??= m => ViewBaseBindableMembers.Visible(m))
            .To(dataContext, azzc ??= m => m.DataContext.IsExpanded, b => b.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindModelIsExpanded(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemModel>();
        return view
            .Bind(ViewFlagBinding150 ??= m => ViewBaseBindableMembers.Visible(m))
            .To(dataContext, azze ??= m => m.DataContext.IsExpanded, ActionCache.BuilderStep099 ??= ActionCache.Instance.WeakBindingStep95, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFeeTitle(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemModel>();
        return view
            .Bind(azzh ??= m => ViewBaseBindableMembers.Text(m))
            .To(dataContext, azzg ??= m => m.DataContext.FeeTitle, ActionCache.BuilderStep100 ??= ActionCache.Instance.WeakBindingStep96, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFeeRefundIcon(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemModel>();
        return view
            .Bind(ViewTargetBinding154 ??= v => v)
            .ToAction(dataContext, azzi ??= m => m.DataContext.FeeRefundIcon, ActionCache.ViewStep016 ??= ActionCache.Instance.ApplyViewValueFalse97,
                ActionCache.BuilderStep101 ??= ActionCache.Instance.WeakBindingStep98, true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFeeRefundEmpty(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemModel>();
        return view
            .Bind(ViewFlagBinding156 ??= m => ViewBaseBindableMembers.Visible(m))
            .To(dataContext, ContextFlagBinding155 ??= m => m.DataContext.IsFeeRefundEmpty, ActionCache.ValueFunc004 ??= ActionCache.Instance.NotFlag99,
                b => b.Weak(true).Optional(true), true, null)
            .Binding;
    }
}
