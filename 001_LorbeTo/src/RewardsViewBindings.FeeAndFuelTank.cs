using Android.Runtime;
using VelvoTix.Android.Members;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;
using static VelvoTix.Bindings.Bind;
using View = Android.Views.View;

internal sealed partial class RewardsViewBindings
{
    #region methods

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToDataContext(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<SpeedItem>();
        return view.Bind(ViewTextBinding959 ?? (ViewTextBinding959 = m => ViewBaseBindableMembers.Text(m)))
            .To(context, ContextTextBinding958 ?? (ContextTextBinding958 = m => m.DataContext.Value),
                ActionCache.BuilderStep531 ?? (ActionCache.BuilderStep531 = ActionCache.Instance.ApplyWeakBinding165)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToWaitingTime(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<SpeedItem>();
        return view.Bind(ViewTextBinding961 ?? (ViewTextBinding961 = m => ViewBaseBindableMembers.Text(m)))
            .To(context, ContextTextBinding960 ?? (ContextTextBinding960 = m => m.DataContext.WaitingTime),
                o => o.Weak(true)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindClickToSelectCommand(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<ListViewModel>();
        return view.BindEvent("Click")
            .ToCommand(context, ContextValueBinding962 ?? (ContextValueBinding962 = m => m.DataContext.SelectCommand),
                ActionCache.BuilderStep533 ?? (ActionCache.BuilderStep533 = ActionCache.Instance.ApplyWeakBinding166)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindErrorVisibility2(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<ListViewModel>();
        return view.Bind(ViewTargetBinding964 ?? (ViewTargetBinding964 = v => v))
            .ToAction(context, ContextFlagBinding963 ?? (ContextFlagBinding963 = m => m.DataContext.HasErrors("Value")),
                (v, b) => IconBinder.SetComponentVisibility(v, !b),
                ActionCache.BuilderStep534 ?? (ActionCache.BuilderStep534 = ActionCache.Instance.ApplyWeakBinding168), true).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToSpeed(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<ListViewModel>();
        return view.Bind(ViewTextBinding966 ?? (ViewTextBinding966 = m => ViewBaseBindableMembers.Text(m)))
            .To(context, ContextTextBinding965 ?? (ContextTextBinding965 = m => m.DataContext.Value.Speed),
                o => o.Weak(true)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToInnerValue(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<ListViewModel>();
        return view.Bind(ViewTextBinding968 ?? (ViewTextBinding968 = m => ViewBaseBindableMembers.Text(m)))
            .To(context, ContextTextBinding967 ?? (ContextTextBinding967 = m => m.DataContext.Value.Value),
                ActionCache.BuilderStep536 ?? (ActionCache.BuilderStep536 = ActionCache.Instance.ApplyWeakBinding169)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToFeeCurrency(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<ListViewModel>();
        return view.Bind(ViewTextBinding970 ?? (ViewTextBinding970 = m => ViewBaseBindableMembers.Text(m)))
            .To(context, ContextTextBinding969 ?? (ContextTextBinding969 = m => m.DataContext.FeeCurrency),
                ActionCache.BuilderStep537 ?? (ActionCache.BuilderStep537 = ActionCache.Instance.ApplyWeakBinding170)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToValueWaitingTime(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<ListViewModel>();
        return view.Bind(ViewTextBinding972 ?? (ViewTextBinding972 = m => ViewBaseBindableMembers.Text(m)))
            .To(context, ContextTextBinding971 ?? (ContextTextBinding971 = m => m.DataContext.Value.WaitingTime),
                o => o.Weak(true)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToName3(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<FeeViewModel>();
        return view.Bind(ViewTextBinding975 ?? (ViewTextBinding975 = m => ViewBaseBindableMembers.Text(m)))
            .To(context, ContextTextBinding974 ?? (ContextTextBinding974 = m => m.DataContext.Name),
                ActionCache.BuilderStep540 ?? (ActionCache.BuilderStep540 = ActionCache.Instance.ApplyWeakBinding172)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToFee(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<FeeViewModel>();
        return view.Bind(ViewTextBinding977 ?? (ViewTextBinding977 = m => ViewBaseBindableMembers.Text(m)))
            .To(context, ContextTextBinding976 ?? (ContextTextBinding976 = m => m.DataContext.Fee),
                ActionCache.BuilderStep541 ?? (ActionCache.BuilderStep541 = ActionCache.Instance.ApplyWeakBinding173)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToTitle2(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<FuelTankSection>();
        return view.Bind(ViewTextBinding979 ?? (ViewTextBinding979 = m => ViewBaseBindableMembers.Text(m)))
            .To(context, ContextLocalizedBinding978 ?? (ContextLocalizedBinding978 = m => m.DataContext.Title),
                ActionCache.BuilderStep542 ?? (ActionCache.BuilderStep542 = ActionCache.Instance.WeakBindingSetup001)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToHint(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<FuelTankSection>();
        return view.Bind(ViewTextBinding981 ?? (ViewTextBinding981 = m => ViewBaseBindableMembers.Text(m)))
            .To(context, ContextLocalizedBinding980 ?? (ContextLocalizedBinding980 = m => m.DataContext.Hint),
                ActionCache.BuilderStep543 ?? (ActionCache.BuilderStep543 = ActionCache.Instance.WeakBindingSetup002)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindClickToInfoCommand(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<FuelTankSection>();
        return view.BindEvent("Click")
            .ToCommand(context, ContextValueBinding982 ?? (ContextValueBinding982 = m => m.DataContext.InfoCommand),
                ActionCache.BuilderStep544 ?? (ActionCache.BuilderStep544 = ActionCache.Instance.WeakBindingSetup003)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindWeakClickToInfoCommand(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<FuelTankSection>();
        return view.BindEvent("Click")
            .ToCommand(context, ContextValueBinding983 ?? (ContextValueBinding983 = m => m.DataContext.InfoCommand),
                o => o.Weak(true)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindClickToSelectItemCommand(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<FuelTankSection>();
        return view.BindEvent("Click")
            .ToCommand(context, ContextValueBinding984 ?? (ContextValueBinding984 = m => m.DataContext.SelectCommand),
                ActionCache.BuilderStep546 ?? (ActionCache.BuilderStep546 = ActionCache.Instance.WeakBindingSetup004)).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFuelTankVisibility(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<FuelTankSection>();
        return view.Bind(ViewTargetBinding986 ?? (ViewTargetBinding986 = v => v))
            .ToAction(context, ContextFlagBinding985 ?? (ContextFlagBinding985 = m => m.DataContext.HasFuelTank),
                ActionCache.ViewStep096 ?? (ActionCache.ViewStep096 = ActionCache.Instance.ViewEnabledInverted),
                ActionCache.BuilderStep547 ?? (ActionCache.BuilderStep547 = ActionCache.Instance.WeakBindingSetup005), true).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIconImage3(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<FuelTankSection>();
        return view.Bind(ViewTargetBinding988 ?? (ViewTargetBinding988 = v => v))
            .ToAction(context, ContextItemBinding987 ?? (ContextItemBinding987 = m => m.DataContext.Value.Icon),
                ActionCache.ViewStep097 ?? (ActionCache.ViewStep097 = ActionCache.Instance.ViewKeyBound),
                ActionCache.BuilderStep548 ?? (ActionCache.BuilderStep548 = ActionCache.Instance.WeakBindingSetup006), true).Binding;
    }

    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindVisibilityToIcon2(object @as)
    {
        var view = @as as View;
        if (view == null)
            view = ((IJavaObject)@as).JavaCast<View>();

        var context = DataContext<FuelTankSection>();
        return view.Bind(ViewFlagBinding990 ?? (ViewFlagBinding990 = m => ViewBaseBindableMembers.Visible(m)))
            .To(context, ContextItemBinding989 ?? (ContextItemBinding989 = m => m.DataContext.Value.Icon),
                ActionCache.BuilderStep549 ?? (ActionCache.BuilderStep549 = ActionCache.Instance.WeakBindingSetup007)).Binding;
    }

    #endregion
}
