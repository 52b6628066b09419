using System.CodeDom.Compiler;
using VelvoTix.Android.Members;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;

internal sealed partial class RewardsViewBindings
{
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateCoinIconBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<StakingViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<StakingViewModel>();
        return view
            .Bind(v => v)
            .ToAction(dataContext, m => m.DataContext.CoinIcon, ActionCache.Instance.ApplyViewMemberBinding89, ActionCache.Instance.ApplyWeakBinding90, true)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateStakeNowTitleBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<StakingViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<StakingViewModel>();
        return view
            .Bind(m => m.Text())
            .To(dataContext, m => m.DataContext.StakeNowTitle, ActionCache.Instance.ApplyWeakBinding91)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateStakeCommandBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<StakingViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<StakingViewModel>();
        return view
            .BindEvent("Click")
            .ToCommand(dataContext, m => m.DataContext.StakeCommand, m => m.Weak())
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateCanStakeNowBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<StakingViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<StakingViewModel>();
        return view
            .Bind(m => m.Visible())
            .To(dataContext, m => m.DataContext.CanStakeNow, ActionCache.Instance.ApplyWeakBinding92)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateViewPoolsTitleBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<StakingViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<StakingViewModel>();
        return view
            .Bind(m => m.Text())
            .To(dataContext, m => m.DataContext.ViewPoolsTitle, ActionCache.Instance.ApplyWeakBinding93)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateViewPoolsCommandBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<StakingViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<StakingViewModel>();
        return view
            .BindEvent("Click")
            .ToCommand(dataContext, m => m.DataContext.ViewPoolsCommand, m => m.Weak())
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateLastBonusAmountTitleBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<BonusDataContext> dataContext = global::VelvoTix.Bindings.Bind.DataContext<BonusDataContext>();
        return view
            .Bind(m => m.Text())
            .To(dataContext, m => m.DataContext.LastBonusAmountTitle, ActionCache.Instance.ApplyWeakBinding94)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateLastBonusAmountBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<BonusDataContext> dataContext = global::VelvoTix.Bindings.Bind.DataContext<BonusDataContext>();
        return view
            .Bind(m => m.Text())
            .To(dataContext, m => m.DataContext.LastBonusAmount, ActionCache.Instance.ApplyWeakBinding95)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding ApplyPoolViewStateFalse(object target)
    {
        IconBinder.DefaultImpl((target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target)), false);
        return null;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreatePoolInfoBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<BonusDataContext> dataContext = global::VelvoTix.Bindings.Bind.DataContext<BonusDataContext>();
        return view
            .Bind(v => v)
            .ToAction(dataContext, m => m.DataContext.PoolInfo, ActionCache.Instance.SetViewValueKind96, ActionCache.Instance.ApplyWeakBinding97, true)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateBonusStashCommandBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<BonusDataContext> dataContext = global::VelvoTix.Bindings.Bind.DataContext<BonusDataContext>();
        return view
            .BindEvent("Click")
            .ToCommand(dataContext, m => m.DataContext.BonusStashCommand, ActionCache.Instance.ApplyWeakBinding98)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateBonusStashTitleBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<BonusDataContext> dataContext = global::VelvoTix.Bindings.Bind.DataContext<BonusDataContext>();
        return view
            .Bind(m => m.Text())
            .To(dataContext, m => m.DataContext.BonusStashTitle, ActionCache.Instance.ApplyWeakBinding99)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateBonusStashBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<BonusDataContext> dataContext = global::VelvoTix.Bindings.Bind.DataContext<BonusDataContext>();
        return view
            .Bind(m => m.Text())
            .To(dataContext, m => m.DataContext.BonusStash, ActionCache.Instance.ApplyWeakBinding100)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateBonusCycleTitleBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<BonusDataContext> dataContext = global::VelvoTix.Bindings.Bind.DataContext<BonusDataContext>();
        return view
            .Bind(m => m.Text())
            .To(dataContext, m => m.DataContext.BonusCycleTitle, m => m.Weak())
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateBonusCycleBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<BonusDataContext> dataContext = global::VelvoTix.Bindings.Bind.DataContext<BonusDataContext>();
        return view
            .Bind(m => m.Text())
            .To(dataContext, m => m.DataContext.BonusCycle, m => m.Weak())
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateBonusCyclePercentBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<BonusDataContext> dataContext = global::VelvoTix.Bindings.Bind.DataContext<BonusDataContext>();
        return view
            .Bind(m => RewardPercentHelper.GetProgress(m))
            .To(dataContext, m => m.DataContext.BonusCyclePercent, ActionCache.Instance.ApplyWeakBinding101)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateRewardRateBinding2(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<RewardsViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<RewardsViewModel>();
        return view
            .Bind(m => m.Text())
            .To(dataContext, m => m.DataContext.RewardRate, ActionCache.Instance.ApplyWeakBinding102)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateRewardRateTitleBinding3(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<RewardsViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<RewardsViewModel>();
        return view
            .Bind(m => m.Text())
            .To(dataContext, m => m.DataContext.RewardRateTitle, ActionCache.Instance.ApplyWeakBinding103)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateRewardsCommandBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<RewardsViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<RewardsViewModel>();
        return view
            .BindEvent("Click")
            .ToCommand(dataContext, m => m.DataContext.RewardsCommand, ActionCache.Instance.ApplyWeakBinding104)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding ApplyPoolViewStateTrue(object target)
    {
        IconBinder.DefaultImpl((target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target)), true);
        return null;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateRewardPoolInfoBinding(object target)
    {
        global::Android.Views.View? view = target as global::Android.Views.View ?? global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        IDataContextBindingExtension<RewardsViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<RewardsViewModel>();
        return view
            .Bind(v => v)
            .ToAction(dataContext, m => m.DataContext.PoolInfo, ActionCache.Instance.SetViewValueKind105, ActionCache.Instance.ApplyWeakBinding106, true)
            .Binding;
    }
}
