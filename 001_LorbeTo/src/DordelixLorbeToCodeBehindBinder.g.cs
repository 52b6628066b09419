#nullable enable
using VelvoTix.Extensions;

sealed partial class RewardsViewBindings
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindValidationVisibility(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static v => v)
            .ToAction<global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel>, global::Android.Views.View, bool>(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(),
                static m => VelvoTix.Extensions.BindingMacrosMethodExtensions.HasErrors(m.DataContext, "Value"),
                static (v, hasErrors) => global::IconBinder.SetVisible(v, !hasErrors), ActionCache.Instance.ApplyWeakBinding64, true)
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindRateInfoText(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
            .To(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.RateInfo, ActionCache.Instance.ApplyWeakBinding65)
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindEndIconClickCommand(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .BindEvent("EndIconClick")
            .ToCommand(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.EndIconCommand, ActionCache.Instance.ApplyWeakBinding66)
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindPrefixText(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static m => global::RewardPercentHelper.GetPrefixTextValue(m))
            .To(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.Prefix, ActionCache.Instance.ApplyWeakBinding67)
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindSuffixText(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static m => global::RewardPercentHelper.ReadSuffixText(m))
            .To(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.Suffix, static r => r.Weak(true))
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindEndIcon(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static v => v)
            .ToAction<global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel>, global::Android.Views.View, global::IconSource>(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.EndIcon, 
                ActionCache.Instance.SetViewMemberValue68, ActionCache.Instance.ApplyWeakBinding69, true)
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindValueText(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
            .To(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.Value, ActionCache.Instance.ApplyTwoWayWeakBinding70)
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindHintText(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static m => global::RewardPercentHelper.GetHintValue(m))
            .To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel>, global::LorbeTo.Localization.LocalizedString>(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.Hint, ActionCache.Instance.ApplyWeakBinding71)
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindFlags(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static v => v)
            .ToAction<global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel>, global::Android.Views.View, VelvoTix.Enums.EnumFlags<global::ViewFlag>>(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.Flags, 
                ActionCache.Instance.SetViewEnumFlags72, static r => r.Weak(true), true)
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindEnabled(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static m => m.Enabled)
            .To(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.IsEnabled, ActionCache.Instance.ApplyWeakBinding73)
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindReadOnly(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static m => global::RewardPercentHelper.ReadIsReadOnly(m))
            .To(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.IsReadOnly, ActionCache.Instance.ApplyWeakBinding74)
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindIcon4(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static v => v)
            .ToAction<global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel>, global::Android.Views.View, global::IconSource>(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.Icon, 
                static (v, value) => global::IconBinder.SetIcon(v, value, null, false), static r => r.Weak(true), true)
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindSymbolText3(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
            .To(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.Symbol, static r => r.Weak(true))
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindSuggestedRateText(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
            .To(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.SuggestedRate, ActionCache.Instance.ApplyWeakBinding75)
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindMatchTitleText(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
            .To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel>, global::LorbeTo.Localization.LocalizedString>(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.MatchTitle, ActionCache.Instance.ApplyWeakBinding76)
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindMatchClickCommand(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .BindEvent("Click")
            .ToCommand(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.MatchCommand, static r => r.Weak(true))
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindReceiveTitleText(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
            .To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel>, global::LorbeTo.Localization.LocalizedString>(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.ReceiveTitle, ActionCache.Instance.ApplyWeakBinding77)
            .Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("VelvoTix.BindingGenerator", "1.0.0")]
    private VelvoTix.Bindings.Interfaces.IBinding BindReceiveAmountText(object item1)
    {
        global::Android.Views.View? target;
        if (item1 is global::Android.Views.View _0) target = _0;
        else target = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item1);

        return target
            .Bind(static m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m))
            .To(VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>(), static m => m.DataContext.ReceiveAmount, ActionCache.Instance.ApplyWeakBinding78)
            .Binding;
    }
}
#nullable disable
