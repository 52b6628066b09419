using System.CodeDom.Compiler;
using System.Linq.Expressions;
using Android.Runtime;
using Android.Views;
using LorbeTo.Localization;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;

internal sealed partial class RewardsViewBindings
{
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindVisibleToBestOffer(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewFlagBinding918 ?? (ViewFlagBinding918 = m => ViewBaseBindableMembers.Visible(m)))
            .To(Bind.DataContext<BestOfferViewModel>(), ContextFlagBinding917 ?? (ContextFlagBinding917 = m => m.DataContext.IsBestOffer), static @do => @do.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindBestOfferToViewAction(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewTargetBinding920 ?? (ViewTargetBinding920 = v => v))
            .ToAction(Bind.DataContext<BestOfferViewModel>(), ContextFlagBinding919 ?? (ContextFlagBinding919 = m => m.DataContext.IsBestOffer),
                static (view, isBestOffer) => IconBinder.SetBestOffer(view, isBestOffer),
                ActionCache.BuilderStep510 ?? (ActionCache.BuilderStep510 = ActionCache.Instance.ApplyWeakBinding147), true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAmountText4(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewTextBinding922 ?? (ViewTextBinding922 = m => ViewBaseBindableMembers.Text(m)))
            .To(Bind.DataContext<BestOfferViewModel>(), ContextTextBinding921 ?? (ContextTextBinding921 = m => m.DataContext.Amount), static @do => @do.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindPoolIconToView(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewTargetBinding924 ?? (ViewTargetBinding924 = v => v))
            .ToAction(Bind.DataContext<BestOfferViewModel>(), ContextItemBinding923 ?? (ContextItemBinding923 = m => m.DataContext.PoolIcon),
                ActionCache.ViewStep093 ?? (ActionCache.ViewStep093 = ActionCache.Instance.ApplyViewMemberBinding148),
                ActionCache.BuilderStep512 ?? (ActionCache.BuilderStep512 = ActionCache.Instance.ApplyWeakBinding149), true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindSymbolText4(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewTextBinding926 ?? (ViewTextBinding926 = m => ViewBaseBindableMembers.Text(m)))
            .To(Bind.DataContext<BestOfferViewModel>(), ContextTextBinding925 ?? (ContextTextBinding925 = m => m.DataContext.Symbol),
                ActionCache.BuilderStep513 ?? (ActionCache.BuilderStep513 = ActionCache.Instance.ApplyWeakBinding150), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindRateTitleText(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewTextBinding928 ?? (ViewTextBinding928 = m => ViewBaseBindableMembers.Text(m)))
            .To(Bind.DataContext<BestOfferViewModel>(), ContextLocalizedBinding927 ?? (ContextLocalizedBinding927 = m => m.DataContext.RateTitle),
                ActionCache.BuilderStep514 ?? (ActionCache.BuilderStep514 = ActionCache.Instance.ApplyWeakBinding151), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindRateText3(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewTextBinding930 ?? (ViewTextBinding930 = m => ViewBaseBindableMembers.Text(m)))
            .To(Bind.DataContext<BestOfferViewModel>(), ContextTextBinding929 ?? (ContextTextBinding929 = m => m.DataContext.Rate), static @do => @do.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAmountToReceiveText(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewTextBinding934 ?? (ViewTextBinding934 = m => ViewBaseBindableMembers.Text(m)))
            .To(Bind.DataContext<BestOfferViewModel>(), ContextTextBinding933 ?? (ContextTextBinding933 = m => m.DataContext.AmountToReceive),
                ActionCache.BuilderStep517 ?? (ActionCache.BuilderStep517 = ActionCache.Instance.ApplyWeakBinding154), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindSelectedChecked(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewFlagBinding936 ?? (ViewFlagBinding936 = m => ViewBaseBindableMembers.Checked(m)))
            .To(Bind.DataContext<BestOfferViewModel>(), ContextFlagBinding935 ?? (ContextFlagBinding935 = m => m.DataContext.IsSelected), static @do => @do.Weak(true).TwoWay(), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindEnabledToBestOffer(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewFlagBinding938 ?? (ViewFlagBinding938 = m => m.Enabled))
            .To(Bind.DataContext<BestOfferViewModel>(), ContextFlagBinding937 ?? (ContextFlagBinding937 = m => m.DataContext.IsBestOffer),
                ActionCache.ValueFunc047 ?? (ActionCache.ValueFunc047 = ActionCache.Instance.InvertBooleanValue155),
                static @do => @do.Weak(true), true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIconImage2(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewTargetBinding940 ?? (ViewTargetBinding940 = v => v))
            .ToAction(Bind.DataContext<ClaimItem>(), ContextItemBinding939 ?? (ContextItemBinding939 = m => m.DataContext.Icon),
                ActionCache.ViewStep094 ?? (ActionCache.ViewStep094 = ActionCache.Instance.ApplyViewMemberBinding156),
                ActionCache.BuilderStep520 ?? (ActionCache.BuilderStep520 = ActionCache.Instance.ApplyWeakBinding157), true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindClaimAmountText(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewTextBinding942 ?? (ViewTextBinding942 = m => ViewBaseBindableMembers.Text(m)))
            .To(Bind.DataContext<ClaimItem>(), ContextTextBinding941 ?? (ContextTextBinding941 = m => m.DataContext.Amount),
                ActionCache.BuilderStep521 ?? (ActionCache.BuilderStep521 = ActionCache.Instance.ApplyWeakBinding158), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindWaitTimeText(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewTextBinding944 ?? (ViewTextBinding944 = m => ViewBaseBindableMembers.Text(m)))
            .To(Bind.DataContext<ClaimItem>(), ContextTextBinding943 ?? (ContextTextBinding943 = m => m.DataContext.WaitTime), static @do => @do.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindClaimVisibility(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewFlagBinding946 ?? (ViewFlagBinding946 = m => ViewBaseBindableMembers.Visible(m)))
            .To(Bind.DataContext<ClaimItem>(), ContextFlagBinding945 ?? (ContextFlagBinding945 = m => m.DataContext.CanClaim),
                ActionCache.ValueFunc048 ?? (ActionCache.ValueFunc048 = ActionCache.Instance.InvertBooleanValue159),
                ActionCache.BuilderStep523 ?? (ActionCache.BuilderStep523 = ActionCache.Instance.ApplyWeakBinding160), true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindClaimTitleText(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewTextBinding948 ?? (ViewTextBinding948 = m => ViewBaseBindableMembers.Text(m)))
            .To(Bind.DataContext<ClaimItem>(), ContextLocalizedBinding947 ?? (ContextLocalizedBinding947 = m => m.DataContext.ClaimTitle),
                ActionCache.BuilderStep524 ?? (ActionCache.BuilderStep524 = ActionCache.Instance.ApplyWeakBinding161), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCanClaimVisible(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewFlagBinding951 ?? (ViewFlagBinding951 = m => ViewBaseBindableMembers.Visible(m)))
            .To(Bind.DataContext<ClaimItem>(), ContextFlagBinding950 ?? (ContextFlagBinding950 = m => m.DataContext.CanClaim), static @do => @do.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTimeText(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewTextBinding953 ?? (ViewTextBinding953 = m => ViewBaseBindableMembers.Text(m)))
            .To(Bind.DataContext<TimerItem>(), ContextTextBinding952 ?? (ContextTextBinding952 = m => m.DataContext.Time),
                ActionCache.BuilderStep527 ?? (ActionCache.BuilderStep527 = ActionCache.Instance.ApplyWeakBinding163), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindInfoClickCommand2(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .BindEvent("Click")
            .ToCommand(Bind.DataContext<TimerItem>(), ContextValueBinding954 ?? (ContextValueBinding954 = m => m.DataContext.InfoCommand), static @do => @do.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindSpeedText(object target)
    {
        return ((target as View) ?? ((IJavaObject)target).JavaCast<View>())
            .Bind(ViewTextBinding957 ?? (ViewTextBinding957 = m => ViewBaseBindableMembers.Text(m)))
            .To(Bind.DataContext<SpeedItem>(), ContextTextBinding956 ?? (ContextTextBinding956 = m => m.DataContext.Speed), static @do => @do.Weak(true), null)
            .Binding;
    }
}
