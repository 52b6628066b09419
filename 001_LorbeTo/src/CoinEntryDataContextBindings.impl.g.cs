#nullable enable

internal sealed partial class RewardsViewBindings
{
    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindVisibleWhenMaxAvailableAndNotLoading(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, ViewFlag1241 ??= (m) => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)), context, ContextFlag1240 ??= (m) => m.DataContext.IsMaxAvailable, context, ContextFlag1239 ??= (m) => m.DataContext.IsLoading, (i, j) => i && !j, ActionCache.BuilderStep682 ??= ActionCache.Instance.WeakBindingSetup104, true).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindTextToValueCurrency(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewText1243 ??= (m) => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)), context, ContextText1242 ??= (m) => m.DataContext.ValueCurrency, builder => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(builder, true)).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindVisibleWhenNotLoading(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<AmountInputModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, ViewFlag1245 ??= (m) => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)), context, ContextFlag1244 ??= (m) => m.DataContext.IsLoading, new global::System.Func<bool, bool>(ActionCache.Instance.InvertFlagB), new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup105), true).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindHasErrorsAction(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<CoinSelectorViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(view, ViewTarget1247 ??= (v) => v), context, ContextFlag1246 ??= (m) => global::VelvoTix.Extensions.BindingMacrosMethodExtensions.HasErrors(m.DataContext, "Value"), ActionCache.ViewStep129 ??= ActionCache.Instance.ViewVisibilityInvertedC, builder => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(builder, true), true).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindIcon5(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<CoinSelectorViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(view, ViewTarget1249 ??= (v) => v), context, ContextItem1248 ??= (m) => m.DataContext.Icon, new global::System.Action<global::Android.Views.View, IconSource>(ActionCache.Instance.ViewKeySetterL), builder => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(builder, true), true).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindSelectCoinClick(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<CoinSelectorViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToCommand(global::VelvoTix.Extensions.BindingBuilderExtensions.BindEvent(view, "Click"), context, ContextValue1250 ??= (m) => m.DataContext.SelectCoinCommand, ActionCache.BuilderStep687 ??= ActionCache.Instance.WeakBindingSetup107).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindSymbolText5(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<CoinSelectorViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewText1252 ??= (m) => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)), context, ContextText1251 ??= (m) => m.DataContext.Symbol, ActionCache.BuilderStep688 ??= ActionCache.Instance.WeakBindingSetup108).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindSelectCoinClickSimple(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<CoinSelectorViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToCommand(global::VelvoTix.Extensions.BindingBuilderExtensions.BindEvent(view, "Click"), context, ContextValue1253 ??= (m) => m.DataContext.SelectCoinCommand, builder => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(builder, true)).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindVisibleWhenHasCoins(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<CoinSelectorViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, ViewFlag1255 ??= (m) => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)), context, ContextFlag1254 ??= (m) => m.DataContext.HasCoins, new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup109)).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindSelectCoinClickAlt(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<CoinSelectorViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToCommand(global::VelvoTix.Extensions.BindingBuilderExtensions.BindEvent(view, "Click"), context, ContextValue1256 ??= (m) => m.DataContext.SelectCoinCommand, builder => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(builder, true)).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindValueFromView(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<CoinSelectorViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewText1258 ??= (m) => RewardPercentHelper.ReadCursorAtBeginningText(m)), context, ContextText1257 ??= (m) => m.DataContext.Value, new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.TwoWayWeakBindingE)).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindEnabledAndSelectedCoin(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<CoinSelectorViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, ViewFlag1261 ??= (m) => m.Enabled), context, ContextFlag1260 ??= (m) => m.DataContext.IsReadOnly, context, ContextBzq1259 ??= (m) => m.DataContext.SelectedCoin, ActionCache.ValueFunc072 ??= ActionCache.Instance.IsEnabledWithTemplate, ActionCache.BuilderStep693 ??= ActionCache.Instance.WeakBindingSetup110, true).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindExternalChangeState(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<CoinSelectorViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, ViewFlag1263 ??= (m) => RewardPercentHelper.GetSetCursorAtBeginningValue(m)), context, ContextFlag1262 ??= (m) => m.DataContext.IsExternallyChanged, new global::System.Func<bool, bool>(ActionCache.Instance.InvertFlagC), builder => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(builder, true), true).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindVisibleWhenCanClear(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<CoinSelectorViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, ViewFlag1265 ??= (m) => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)), context, ContextFlag1264 ??= (m) => m.DataContext.CanClear, new global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(ActionCache.Instance.WeakBindingSetup111)).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindClearClick(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<CoinSelectorViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToCommand(global::VelvoTix.Extensions.BindingBuilderExtensions.BindEvent(view, "Click"), context, ContextValue1266 ??= (m) => m.DataContext.ClearCommand, builder => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(builder, true)).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindMaxValueText(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<CoinSelectorViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewText1268 ??= (m) => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)), context, ContextText1267 ??= (m) => m.DataContext.MaxValue, builder => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(builder, true)).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindVisibleWhenMaxAvailable(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<CoinSelectorViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, ViewFlag1270 ??= (m) => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)), context, ContextFlag1269 ??= (m) => m.DataContext.IsMaxAvailable, ActionCache.BuilderStep698 ??= ActionCache.Instance.WeakBindingSetup112).Binding;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private global::VelvoTix.Bindings.Interfaces.IBinding BindMaxTitleText(object? @as)
    {
        var view = @as as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)@as!);
        var context = global::VelvoTix.Bindings.Bind.DataContext<CoinSelectorViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewText1272 ??= (m) => global::VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)), context, ContextLocalized1271 ??= (m) => m.DataContext.MaxTitle, ActionCache.BuilderStep699 ??= ActionCache.Instance.WeakBindingSetup113).Binding;
    }
}
