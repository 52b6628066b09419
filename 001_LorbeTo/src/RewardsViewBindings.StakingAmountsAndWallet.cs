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
    private IBinding BindAmountVisibility(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<TransactionViewModel>();
        return view.Bind(amountVisibilityTarget ??= m => ViewBaseBindableMembers.Visible(m))
            .To(dataContext, amountSource ??= m => m.DataContext.Amount, ActionCache.ActionHandlers.ConfigureAmountVisibility, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAmountText(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<TransactionViewModel>();
        return view.Bind(amountTextTarget ??= m => ViewBaseBindableMembers.Text(m))
            .To(dataContext, amountTextSource ??= m => m.DataContext.Amount, ActionCache.ActionHandlers.ConfigureAmountText, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAmountCurrencyText(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<TransactionViewModel>();
        return view.Bind(amountCurrencyTextTarget ??= m => ViewBaseBindableMembers.Text(m))
            .To(dataContext, amountCurrencySource ??= m => m.DataContext.AmountCurrency, ActionCache.ActionHandlers.ConfigureAmountCurrencyText, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindReceivedAmountTitle(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<TransactionViewModel>();
        return view.Bind(receivedAmountTitleTarget ??= m => ViewBaseBindableMembers.Text(m))
            .To(dataContext, receivedAmountTitleSource ??= m => m.DataContext.ReceivedAmountTitle, ActionCache.ActionHandlers.ConfigureReceivedAmountTitle, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindReceivedAmountVisibility(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<TransactionViewModel>();
        return view.Bind(receivedAmountVisibilityTarget ??= m => ViewBaseBindableMembers.Visible(m))
            .To(dataContext, receivedAmountSource ??= m => m.DataContext.ReceivedAmount, ActionCache.ActionHandlers.ConfigureReceivedAmountVisibility, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindReceivedIcon(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<TransactionViewModel>();
        return view.Bind(iconViewTarget ??= v => v)
            .ToAction(dataContext, receivedIconSource ??= m => m.DataContext.ReceivedIcon,
                (iconView, icon) => IconBinder.SetIcon(iconView, icon, null, false),
                context => context.Weak(true), true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindReceivedAmountVisibilityAlternate(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<TransactionViewModel>();
        return view.Bind(receivedAmountShownTarget ??= m => ViewBaseBindableMembers.Visible(m))
            .To(dataContext, receivedAmountShownSource ??= m => m.DataContext.ReceivedAmount, ActionCache.ActionHandlers.ConfigureReceivedAmountVisibilityAlternate, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindReceivedAmountText(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<TransactionViewModel>();
        return view.Bind(receivedAmountTextTarget ??= m => ViewBaseBindableMembers.Text(m))
            .To(dataContext, receivedAmountTextSource ??= m => m.DataContext.ReceivedAmount, ActionCache.ActionHandlers.ConfigureReceivedAmountText, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindReceivedAmountCurrencyText(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<TransactionViewModel>();
        return view.Bind(receivedCurrencyTextTarget ??= m => ViewBaseBindableMembers.Text(m))
            .To(dataContext, receivedCurrencySource ??= m => m.DataContext.ReceivedAmountCurrency, ActionCache.ActionHandlers.ConfigureReceivedAmountCurrencyText, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindActivityDetailsVisibility(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<TransactionViewModel>();
        return view.Bind(activityDetailsVisibilityTarget ??= m => ViewBaseBindableMembers.Visible(m))
            .To(dataContext, activityDetailsSource ??= m => m.DataContext.VisibleActivityDetails, ActionCache.ActionHandlers.ConfigureActivityDetailsVisibility, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindActivityHashVisibility(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<TransactionViewModel>();
        return view.Bind(activityHashVisibilityTarget ??= m => ViewBaseBindableMembers.Visible(m))
            .To(dataContext, activityHashSource ??= m => m.DataContext.VisibleActivityHash, ActionCache.ActionHandlers.ConfigureActivityHashVisibility, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindWalletTitle(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemModel>();
        return view.Bind(walletTitleTarget ??= m => ViewBaseBindableMembers.Text(m))
            .To(dataContext, walletTitleSource ??= m => m.DataContext.WalletTitle, ActionCache.ActionHandlers.ConfigureWalletTitle, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindWalletAddressVisibilityWeak(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemModel>();
        return view.Bind(walletAddressWeakVisibilityTarget ??= m => ViewBaseBindableMembers.Visible(m))
            .To(dataContext, walletAddressWeakSource ??= m => m.DataContext.WalletAddress, context => context.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindWalletAddressText(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemModel>();
        return view.Bind(walletAddressTextTarget ??= m => ViewBaseBindableMembers.Text(m))
            .To(dataContext, walletAddressTextSource ??= m => m.DataContext.WalletAddress, ActionCache.ActionHandlers.ConfigureWalletAddressText, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCopyWalletAddressCommand(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemModel>();
        return view.BindEvent("Click")
            .ToCommand(dataContext, copyAddressCommandSource ??= m => m.DataContext.CopyWalletAddressCommand,
                ActionCache.ActionHandlers.GetCopyWalletAddressParameter, null,
                ActionCache.ActionHandlers.ConfigureCopyWalletAddressCommand, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindWalletAddressVisibility(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<ListItemModel>();
        return view.Bind(walletAddressVisibilityTarget ??= m => ViewBaseBindableMembers.Visible(m))
            .To(dataContext, walletAddressVisibilitySource ??= m => m.DataContext.WalletAddress, ActionCache.ActionHandlers.ConfigureWalletAddressVisibility, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIcon(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<TokenViewModel>();
        return view.Bind(iconViewIdentityTarget ??= v => v)
            .ToAction(dataContext, iconSource ??= m => m.DataContext.Icon,
                ActionCache.ActionHandlers.ApplyIcon,
                ActionCache.ActionHandlers.ConfigureIcon, true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindSymbolText(object target)
    {
        View view = target as View ?? ((IJavaObject)target).JavaCast<View>();
        var dataContext = Bind.DataContext<TokenViewModel>();
        return view.Bind(symbolTextTarget ??= m => ViewBaseBindableMembers.Text(m))
            .To(dataContext, symbolSource ??= m => m.DataContext.Symbol, ActionCache.ActionHandlers.ConfigureSymbolText, null)
            .Binding;
    }
}
