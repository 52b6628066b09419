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
    private IBinding CreateTitleTextBinding(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();

        return view.Bind(titleTextGetter ??= m => m.Text())
            .To(Bind.DataContext<TitleViewModel>(), m => m.DataContext.ToTitle, ctx => ctx.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateVisibleToBinding(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();

        return view.Bind(titleVisibleGetter ??= m => m.Visible())
            .To(Bind.DataContext<TitleViewModel>(), m => m.DataContext.To, ActionCache.ActionHandlers.ApplyVisibleToSetup, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTextToBinding(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();

        return view.Bind(m => m.Text())
            .To(Bind.DataContext<TitleViewModel>(), m => m.DataContext.To, ActionCache.ActionHandlers.ApplyTextToSetup, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateVisibleExpandedBinding(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();

        return view.Bind(expandedVisibleGetter ??= m => m.Visible())
            .To(Bind.DataContext<TitleViewModel>(), m => m.DataContext.IsExpanded, ActionCache.ActionHandlers.ApplyVisibleExpandedSetup, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateClickCommandBinding(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();

        return view.BindEvent("Click")
            .ToCommand(Bind.DataContext<ListItemViewModel>(), m => m.DataContext.SelectCommand, BindingParameterValue.DataContext, null,
                ActionCache.ActionHandlers.ApplyClickCommandSetup, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateDateDisplayTextBinding(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();

        return view.Bind(dateDisplayTextGetter ??= m => m.Text())
            .To(Bind.DataContext<ListItemViewModel>(), m => m.DataContext.DateDisplay, ActionCache.ActionHandlers.ApplyDateDisplayTextSetup, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateDotTextBinding(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();

        return view.Bind(dotTextGetter ??= m => m.Text())
            .To(Bind.DataContext<ListItemViewModel>(), m => m.DataContext.Dot, ActionCache.ActionHandlers.ApplyDotTextSetup, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateVisibleSourceBinding(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();

        return view.Bind(sourceVisibleGetter ??= m => m.Visible())
            .To(Bind.DataContext<ListItemViewModel>(), m => m.DataContext.Source, ctx => ctx.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTextSourceBinding(object target)
    {
        var view = target as View ?? ((IJavaObject)target).JavaCast<View>();

        return view.Bind(sourceTextGetter ??= m => m.Text())
            .To(Bind.DataContext<ListItemViewModel>(), m => m.DataContext.Source, ActionCache.ActionHandlers.ApplyTextSourceSetup, null)
            .Binding;
    }
}
