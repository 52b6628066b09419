using System.CodeDom.Compiler;
using Android.Runtime;
using Android.Views;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;

internal sealed partial class RewardsViewBindings
{
    #region Methods

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindVisibilityToProbability(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<NetworkViewModel>();
        return view
          .Bind(v => ViewBaseBindableMembers.Visible(v))
          .To(memberExpression, _ => _.DataContext!.Probability, ActionCache.Instance.WeakBindingStep040)
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToName(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<NetworkViewModel>();
        return view
          .Bind(v => ViewBaseBindableMembers.Text(v))
          .To(memberExpression, _ => _.DataContext!.Name, ActionCache.Instance.WeakBindingStep041)
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToQuantity(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<NetworkViewModel>();
        return view
          .Bind(v => ViewBaseBindableMembers.Text(v))
          .To(memberExpression, _ => _.DataContext!.Quantity, b => b.Weak(true))
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindVisibilityToQuantity(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<NetworkViewModel>();
        return view
          .Bind(v => ViewBaseBindableMembers.Visible(v))
          .To(memberExpression, _ => _.DataContext!.Quantity, ActionCache.Instance.WeakBindingStep042)
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindClickToActionCommand(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<ListItemData>();
        return view
          .BindEvent(nameof(View.Click))
          .ToCommand(memberExpression, _ => _.DataContext!.ActionCommand, ActionCache.Instance.WeakBindingStep043)
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindImage(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<ListItemData>();
        return view
          .Bind(v => v)
          .ToAction(memberExpression, m => m.DataContext!.Image, (v, image) => IconBinder.SetIcon(v, image), ActionCache.Instance.WeakBindingStep044, true)
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToTitle(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<ListItemData>();
        return view
          .Bind(v => ViewBaseBindableMembers.Text(v))
          .To(memberExpression, _ => _.DataContext!.Title, ActionCache.Instance.WeakBindingStep045)
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextToSubTitle(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<ListItemData>();
        return view
          .Bind(v => ViewBaseBindableMembers.Text(v))
          .To(memberExpression, _ => _.DataContext!.SubTitle, ActionCache.Instance.WeakBindingStep046)
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIcon3(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<IconItem>();
        return view
          .Bind(v => v)
          .ToAction(memberExpression, m => m.DataContext!.Icon, ActionCache.Instance.ViewMemberBinding048, ActionCache.Instance.WeakBindingStep049, true)
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTitleText2(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<TitledItem>();
        return view
          .Bind(v => ViewBaseBindableMembers.Text(v))
          .To(memberExpression, _ => _.DataContext!.Title, b => b.Weak(true))
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindClickToCommand(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<TitledItem>();
        return view
          .BindEvent(nameof(View.Click))
          .ToCommand(memberExpression, _ => _.DataContext!.Command,
              (binding, v, context, metadata) => ObjectBaseBindableMembers.DataContext<TitledItem>((Java.Lang.Object) v)?.Parameter,
              null, ActionCache.Instance.ToggleEnabledWeak052)
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTitledIcon(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<TitledItem>();
        return view
          .Bind(v => v)
          .ToAction(memberExpression, m => m.DataContext!.Icon, ActionCache.Instance.ViewMemberBinding053, ActionCache.Instance.WeakBindingStep054, true)
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindStyle(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<TitledItem>();
        return view
          .Bind(v => v)
          .ToAction(memberExpression, m => m.DataContext!.Style, ActionCache.Instance.ViewKeyBinding055, b => b.Weak(true), true)
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindFontStyle(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<TitledItem>();
        return view
          .Bind(v => RewardPercentHelper.ReadFontStyle(v))
          .To(memberExpression, _ => _.DataContext!.FontStyle, b => b.Weak(true))
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCoinIcon(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<CoinItem>();
        return view
          .Bind(v => v)
          .ToAction(memberExpression, m => m.DataContext!.Icon, ActionCache.Instance.ViewMemberBinding057, ActionCache.Instance.WeakBindingStep058, true)
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindNameTextWeak(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<CoinItem>();
        return view
          .Bind(v => ViewBaseBindableMembers.Text(v))
          .To(memberExpression, _ => _.DataContext!.Name, b => b.Weak(true))
          .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindBalanceText(object source)
    {
        View view = source as View ?? Extensions.JavaCast<View>((IJavaObject) source)!;
        var memberExpression = Bind.DataContext<CoinItem>();
        return view
          .Bind(v => ViewBaseBindableMembers.Text(v))
          .To(memberExpression, m => m.DataContext!.Balance, memberExpression, m => m.DataContext!.Coin,
              ActionCache.Instance.FormatNullableDecimal059, b => b.Weak(true), true)
          .Binding;
    }

    #endregion
}
