using System.CodeDom.Compiler;
using Android.Views;
using LorbeTo.Localization;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;

internal sealed partial class RewardsViewBindings
{
    #region Methods

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding? BindVisibleWhenHasActions(object v)
    {
        var target = v as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)v);
        var dataContextBindable = Bind.DataContext<TitleViewModel>();
        var source = ViewFlagBinding126 ??= m => ViewBaseBindableMembers.Visible(m);
        var t = target.Bind(source);
        var sourceBind1 = dataContextBindable;
        var bind1 = azxh ??= m => m.DataContext.HasActions;
        return t.To(sourceBind1, bind1, ActionCache.BuilderStep075 ??= ActionCache.Instance.WeakBindingStep68, null).Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding? BindAmountText3(object v)
    {
        var target = v as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)v);
        var dataContextBindable = Bind.DataContext<TitleViewModel>();
        var source = ViewTextBinding127 ??= m => ViewBaseBindableMembers.Text(m);
        var t = target.Bind(source);
        var sourceBind1 = dataContextBindable;
        var bind1 = azxj ??= m => m.DataContext.Amount;
        return t.To(sourceBind1, bind1, ActionCache.BuilderStep076 ??= ActionCache.Instance.WeakBindingStep69, null).Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding? BindPriceTitleText(object v)
    {
        var target = v as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)v);
        var dataContextBindable = Bind.DataContext<TitleViewModel>();
        var source = ViewTextBinding128 ??= m => ViewBaseBindableMembers.Text(m);
        var t = target.Bind(source);
        var sourceBind1 = dataContextBindable;
        var bind1 = azxl ??= m => m.DataContext.PriceTitle;
        return t.To(sourceBind1, bind1, ActionCache.BuilderStep077 ??= ActionCache.Instance.WeakBindingStep70, null).Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding? BindVisibleWhenExpandedAndHasPrice(object v)
    {
        var target = v as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)v);
        var dataContextBindable = Bind.DataContext<TitleViewModel>();
        var source = azxp ??= m => ViewBaseBindableMembers.Visible(m);
        var t = target.Bind(source);
        var sourceBind1 = dataContextBindable;
        var bind1 = azxo ??= m => m.DataContext.IsExpanded;
        var bind2 = dataContextBindable;
        var bind3 = azxn ??= m => m.DataContext.HasPrice;
        return t.To(sourceBind1, bind1, bind2, bind3, ActionCache.ValueFunc002 ??= ActionCache.Instance.AndFlags71,
            ActionCache.BuilderStep078 ??= ActionCache.Instance.WeakBindingStep72, true, null).Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding? BindPriceText(object v)
    {
        var target = v as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)v);
        var dataContextBindable = Bind.DataContext<TitleViewModel>();
        var source = ViewTextBinding130 ??= m => ViewBaseBindableMembers.Text(m);
        var t = target.Bind(source);
        var sourceBind1 = dataContextBindable;
        var bind1 = azxq ??= m => m.DataContext.Price;
        return t.To(sourceBind1, bind1, ActionCache.BuilderStep079 ??= ActionCache.Instance.WeakBindingStep73, null).Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding? BindVisibleWhenExpandedAndHasAddresses(object v)
    {
        var target = v as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)v);
        var dataContextBindable = Bind.DataContext<TitleViewModel>();
        var source = ViewFlagBinding131 ??= m => ViewBaseBindableMembers.Visible(m);
        var t = target.Bind(source);
        var sourceBind1 = dataContextBindable;
        var bind1 = azxt ??= m => m.DataContext.IsExpanded;
        var bind2 = dataContextBindable;
        var bind3 = azxs ??= m => m.DataContext.HasAddresses;
        return t.To(sourceBind1, bind1, bind2, bind3, (isExpanded, hasAddresses) => isExpanded & hasAddresses,
            ActionCache.BuilderStep080 ??= ActionCache.Instance.WeakBindingStep75, true, null).Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding? BindFromTitleText2(object v)
    {
        var target = v as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)v);
        var dataContextBindable = Bind.DataContext<TitleViewModel>();
        var source = ViewTextBinding132 ??= m => ViewBaseBindableMembers.Text(m);
        var t = target.Bind(source);
        var sourceBind1 = dataContextBindable;
        var bind1 = azxv ??= m => m.DataContext.FromTitle;
        return t.To(sourceBind1, bind1, b => b.Weak(true), null).Binding;
    }
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding? BindFromText(object v)
    {
        var target = v as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)v);
        var dataContextBindable = Bind.DataContext<TitleViewModel>();
        var source = ViewTextBinding133 ??= m => ViewBaseBindableMembers.Text(m);
        var t = target.Bind(source);
        var sourceBind1 = dataContextBindable;
        var bind1 = azxx ??= m => m.DataContext.From;
        return t.To(sourceBind1, bind1, b => b.Weak(true), null).Binding;
    }

    #endregion
}
