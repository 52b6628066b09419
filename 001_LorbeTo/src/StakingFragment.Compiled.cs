using System.CodeDom.Compiler;
using Android.Runtime;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;
using static VelvoTix.Android.Members.ViewBaseBindableMembers;

#nullable disable

internal sealed partial class RewardsViewBindings
{
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreateLastRewardsCommandBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<RewardsViewModel>();
        var sourcePath1 = bbac ??= m => m.DataContext.LastRewardsCommand;
        return @this.BindEvent("Click").ToCommand(source, sourcePath1, ActionCache.bdvd ??= ActionCache.ActionHandlers.bfgm, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreateLastRewardsTitleBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<RewardsViewModel>();
        var sourcePath1 = bbae ??= m => m.Text();
        var sourcePath2 = bbad ??= m => m.DataContext.LastRewardsTitle;
        return @this.Bind(sourcePath1).To(source, sourcePath2, ActionCache.bdve ??= ActionCache.ActionHandlers.bfgn, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreateLastRewardsBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<RewardsViewModel>();
        var sourcePath1 = bbag ??= m => m.Text();
        var sourcePath2 = bbaf ??= m => m.DataContext.LastRewards;
        return @this.Bind(sourcePath1).To(source, sourcePath2, ActionCache.bdvf ??= ActionCache.ActionHandlers.bfgo, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreateNextRewardsTitleBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<RewardsViewModel>();
        var sourcePath1 = bbai ??= m => m.Text();
        var sourcePath2 = bbah ??= m => m.DataContext.NextRewardsTitle;
        return @this.Bind(sourcePath1).To(source, sourcePath2, ActionCache.bdvg ??= ActionCache.ActionHandlers.bfgp, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreateNextRewardsBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<RewardsViewModel>();
        var sourcePath1 = bbak ??= m => m.Text();
        var sourcePath2 = bbaj ??= m => m.DataContext.NextRewards;
        return @this.Bind(sourcePath1).To(source, sourcePath2, ActionCache.bdvh ??= ActionCache.ActionHandlers.bfgq, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreateNextRewardsPercentBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<RewardsViewModel>();
        var sourcePath1 = bbam ??= m => RewardPercentHelper.GetProgress(m);
        var sourcePath2 = bbal ??= m => m.DataContext.NextRewardsPercent;
        return @this.Bind(sourcePath1).To(source, sourcePath2, ActionCache.bdvi ??= ActionCache.ActionHandlers.bfgr, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreatePoolIconBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<PoolViewModel>();
        var sourcePath1 = bbap ??= v => v;
        var sourcePath2 = bbao ??= m => m.DataContext.Icon;
        return @this.Bind(sourcePath1).ToAction(source, sourcePath2, ActionCache.bdvk ??= ActionCache.ActionHandlers.bfgt, ActionCache.bdvl ??= ActionCache.ActionHandlers.bfgu, true, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreatePoolNameBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<PoolViewModel>();
        var sourcePath1 = bbar ??= m => m.Text();
        var sourcePath2 = bbaq ??= m => m.DataContext.Name;
        return @this.Bind(sourcePath1).To(source, sourcePath2, ActionCache.bdvm ??= ActionCache.ActionHandlers.bfgv, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreatePoolErrorIconBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<PoolViewModel>();
        var sourcePath1 = bbat ??= v => v;
        var sourcePath2 = bbas ??= m => m.DataContext.ErrorIcon;
        return @this.Bind(sourcePath1).ToAction(source, sourcePath2, ActionCache.bdvn ??= ActionCache.ActionHandlers.bfgw, static @do =>
        {
            BindingBuilderExtensions.Weak(@do, true);
        }, true, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreateShowTooltipCommandBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<PoolViewModel>();
        var sourcePath1 = bbau ??= m => m.DataContext.ShowTooltipCommand;
        return @this.BindEvent("Click").ToCommand(source, sourcePath1, ActionCache.bdvp ??= ActionCache.ActionHandlers.bfgy, null, ActionCache.bdvq ??= ActionCache.ActionHandlers.bfgz, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreatePoolErrorIconVisibilityBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<PoolViewModel>();
        var sourcePath1 = bbaw ??= m => m.Visible();
        var sourcePath2 = bbav ??= m => m.DataContext.ErrorIcon;
        return @this.Bind(sourcePath1).To(source, sourcePath2, static @do =>
        {
            BindingBuilderExtensions.Weak(@do, true);
        }, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreateRewardRateBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<PoolViewModel>();
        var sourcePath1 = bbay ??= m => m.Text();
        var sourcePath2 = bbax ??= m => m.DataContext.RewardRate;
        return @this.Bind(sourcePath1).To(source, sourcePath2, ActionCache.bdvs ??= ActionCache.ActionHandlers.bfhb, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreatePoolStatusTextBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<PoolViewModel>();
        var sourcePath1 = bbba ??= m => m.Text();
        var sourcePath2 = bbaz ??= m => m.DataContext.Status;
        return @this.Bind(sourcePath1).To(source, sourcePath2, ActionCache.bdvt ??= ActionCache.ActionHandlers.bfhc, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreatePoolStatusBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<PoolViewModel>();
        var sourcePath1 = bbbc ??= v => v;
        var sourcePath2 = bbbb ??= m => m.DataContext.PoolStatus;
        return @this.Bind(sourcePath1).ToAction(source, sourcePath2, ActionCache.bdvu ??= ActionCache.ActionHandlers.bfhd, ActionCache.bdvv ??= ActionCache.ActionHandlers.bfhe, true, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreateRewardRateTitleBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<PoolViewModel>();
        var sourcePath1 = bbbe ??= m => m.Text();
        var sourcePath2 = bbbd ??= m => m.DataContext.RewardRateTitle;
        return @this.Bind(sourcePath1).To(source, sourcePath2, ActionCache.bdvw ??= ActionCache.ActionHandlers.bfhf, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreateStakeLastRewardsCommandBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<StakeViewModel>();
        var sourcePath1 = bbbf ??= m => m.DataContext.LastRewardsCommand;
        return @this.BindEvent("Click").ToCommand(source, sourcePath1, ActionCache.bdvx ??= ActionCache.ActionHandlers.bfhg, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreateStakeBalanceTitleBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<StakeViewModel>();
        var sourcePath1 = bbbh ??= m => m.Text();
        var sourcePath2 = bbbg ??= m => m.DataContext.StakeBalanceTitle;
        return @this.Bind(sourcePath1).To(source, sourcePath2, ActionCache.bdvy ??= ActionCache.ActionHandlers.bfhh, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreateStakeIconBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<StakeViewModel>();
        var sourcePath1 = bbbj ??= v => v;
        var sourcePath2 = bbbi ??= m => m.DataContext.Icon;
        return @this.Bind(sourcePath1).ToAction(source, sourcePath2, ActionCache.bdvz ??= ActionCache.ActionHandlers.bfhi, ActionCache.bdwa ??= ActionCache.ActionHandlers.bfhj, true, null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")] VelvoTix.Bindings.Interfaces.IBinding CreateStakedBalanceBinding(object @as)
    {
        var @this = @as as Android.Views.View ?? ((IJavaObject)@as).JavaCast<Android.Views.View>();
        var source = VelvoTix.Bindings.Bind.DataContext<StakeViewModel>();
        var sourcePath1 = bbbl ??= m => m.Text();
        var sourcePath2 = bbbk ??= m => m.DataContext.StakedBalance;
        return @this.Bind(sourcePath1).To(source, sourcePath2, ActionCache.bdwb ??= ActionCache.ActionHandlers.bfhk, null).Binding;
    }
}
