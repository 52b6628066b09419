#pragma warning restore 1998
using Android.Runtime;
using VelvoTix.Extensions;

internal sealed partial class RewardsViewBindings
{
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateErrorVisibilityBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(v => v).ToAction(dataContext, m => 
        m.DataContext.HasErrors("Value")
        , (v, hasErrors) => IconBinder.SetVisibility(v, !hasErrors)
        , context => context.Weak(true), true, null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateIconBinding4(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(v => v).ToAction(dataContext, m => 
        m.DataContext.Icon
        , ActionCache.Instance.ViewKeySetterK, ActionCache.Instance.WeakBindingSetup091, true, null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateIconVisibilityBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(m => 
        VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)
        ).To(dataContext, m => 
        m.DataContext.Icon
        , ActionCache.Instance.WeakBindingSetup092, null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateSymbolTextBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(m => 
        VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)
        ).To(dataContext, m => 
        m.DataContext.Symbol
        , ActionCache.Instance.WeakBindingSetup093, null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateHasCoinsVisibilityBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(m => 
        VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)
        ).To(dataContext, m => 
        m.DataContext.HasCoins
        , ActionCache.Instance.WeakBindingSetup094, null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateValueTextBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(m => 
        RewardPercentHelper.ReadCursorAtBeginningText(m)
        ).To(dataContext, m => 
        m.DataContext.Value
        , ActionCache.Instance.TwoWayWeakBindingD, null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateSelectedCoinEnabledBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(m => 
        m.Enabled
        ).To(dataContext, m => 
        m.DataContext.SelectedCoin
        , ActionCache.Instance.IsCommandHolderPresent, ActionCache.Instance.WeakBindingSetup095, true, null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateReadOnlyBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(m => 
        RewardPercentHelper.ReadIsReadOnly(m)
        ).To(dataContext, m => 
        m.DataContext.IsReadOnly
        , ActionCache.Instance.WeakBindingSetup096, null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateLoadingInvisibilityBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(m => 
        VelvoTix.Android.Members.ViewBaseBindableMembers.Invisible(m)
        ).To(dataContext, m => 
        m.DataContext.IsLoading
        , ActionCache.Instance.WeakBindingSetup097, null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateExternalChangeBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(m => 
        RewardPercentHelper.GetSetCursorAtBeginningValue(m)
        ).To(dataContext, m => 
        m.DataContext.IsExternallyChanged
        , ActionCache.Instance.InvertFlag, ActionCache.Instance.WeakBindingSetup098, true, null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateCanClearVisibilityBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(m => 
        VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)
        ).To(dataContext, m => 
        m.DataContext.CanClear
        , context => context.Weak(true), null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateClearCommandBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.BindEvent("Click").ToCommand(dataContext, m => 
        m.DataContext.ClearCommand
        , ActionCache.Instance.WeakBindingSetup099, null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateLoadingVisibilityBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(m => 
        VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)
        ).To(dataContext, m => 
        m.DataContext.IsLoading
        , ActionCache.Instance.WeakBindingSetup100, null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateSelectedCoinVisibilityBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(m => 
        VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)
        ).To(dataContext, m => 
        m.DataContext.SelectedCoin
        , m => m is not null
        , ActionCache.Instance.WeakBindingSetup101, true, null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateBalanceTitleBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(m => 
        VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)
        ).To(dataContext, m => 
        m.DataContext.BalanceTitle
        , ActionCache.Instance.WeakBindingSetup102, null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateBalanceTextBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(m => 
        VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)
        ).To(dataContext, m => 
        m.DataContext.Balance
        , context => context.Weak(true), null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateMaxTitleBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.Bind(m => 
        VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)
        ).To(dataContext, m => 
        m.DataContext.MaxTitle
        , context => context.Weak(true), null).Binding;
    }
    [System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding CreateSetMaxCommandBinding(object target)
    {
        var view = target as Android.Views.View ?? ((IJavaObject)target).JavaCast<Android.Views.View>();
        var dataContext = VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return view.BindEvent("Click").ToCommand(dataContext, m => 
        m.DataContext.SetMaxCommand
        , ActionCache.Instance.WeakBindingSetup103, null).Binding;
    }
}
#pragma warning restore 1591
