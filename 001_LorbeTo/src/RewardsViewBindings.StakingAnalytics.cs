#pragma warning disable 1584, 1711, 1572, 1581, 1580
using System.CodeDom.Compiler;
using Android.Runtime;
using Android.Views;
using VelvoTix.Android.Members;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class RewardsViewBindings
{
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTextStyle(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<ItemDataContext>();
        return view.Bind(TextStyleViewExpression ?? (TextStyleViewExpression = m => RewardPercentHelper.ReadStyle(m))).To(context, TextStyleExpression ?? (TextStyleExpression = m => m.DataContext.TextStyle), ActionCache.BuilderStep351 ?? (ActionCache.BuilderStep351 = ActionCache.Instance.ApplyWeakBinding5), (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindLines(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<ItemDataContext>();
        return view.Bind(LinesViewExpression ?? (LinesViewExpression = m => RewardPercentHelper.GetMaxLines(m))).To(context, LinesExpression ?? (LinesExpression = m => m.DataContext.Lines), v => v.Weak(true), (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTitle(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<HeaderViewModel>();
        return view.Bind(TitleViewTextExpression ?? (TitleViewTextExpression = m => ViewBaseBindableMembers.Text(m))).To(context, TitleExpression ?? (TitleExpression = m => m.DataContext.Title), ActionCache.BuilderStep353 ?? (ActionCache.BuilderStep353 = ActionCache.Instance.ApplyWeakBinding6), (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindDesc(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<HeaderViewModel>();
        return view.Bind(DescViewTextExpression ?? (DescViewTextExpression = m => ViewBaseBindableMembers.Text(m))).To(context, DescExpression ?? (DescExpression = m => m.DataContext.Desc), ActionCache.BuilderStep354 ?? (ActionCache.BuilderStep354 = ActionCache.Instance.ApplyWeakBinding7), (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTotalRewardsTitle(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(TotalRewardsTitleViewTextExpression ?? (TotalRewardsTitleViewTextExpression = m => ViewBaseBindableMembers.Text(m))).To(context, TotalRewardsTitleExpression ?? (TotalRewardsTitleExpression = m => m.DataContext.TotalRewardsTitle), v => v.Weak(true), (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAvgRewardsRateTitle(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(AvgRewardsRateTitleViewTextExpression ?? (AvgRewardsRateTitleViewTextExpression = m => ViewBaseBindableMembers.Text(m))).To(context, AvgRewardsRateTitleExpression ?? (AvgRewardsRateTitleExpression = m => m.DataContext.AvgRewardsRateTitle), v => v.Weak(true), (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTotalRewards(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(TotalRewardsViewTextExpression ?? (TotalRewardsViewTextExpression = m => ViewBaseBindableMembers.Text(m))).To(context, TotalRewardsExpression ?? (TotalRewardsExpression = m => m.DataContext.TotalRewards), ActionCache.BuilderStep359 ?? (ActionCache.BuilderStep359 = ActionCache.Instance.ApplyWeakBinding10), (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindChangeIcon(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(ChangeIconViewIdentityExpression ?? (ChangeIconViewIdentityExpression = v => v)).ToAction(context, ContextItemBinding643 ?? (ContextItemBinding643 = m => m.DataContext.ChangeIcon), (View iconView, IconSource icon) => IconBinder.SetIcon(iconView, icon, null, false), ActionCache.BuilderStep360 ?? (ActionCache.BuilderStep360 = ActionCache.Instance.ApplyWeakBinding11), true, (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindTotalRewardsRate(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(TotalRewardsRateViewTextExpression ?? (TotalRewardsRateViewTextExpression = m => ViewBaseBindableMembers.Text(m))).To(context, TotalRewardsRateExpression ?? (TotalRewardsRateExpression = m => m.DataContext.TotalRewardsRate), v => v.Weak(true), (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindAvgRewardsRate(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(AvgRewardsRateViewTextExpression ?? (AvgRewardsRateViewTextExpression = m => ViewBaseBindableMembers.Text(m))).To(context, AvgRewardsRateExpression ?? (AvgRewardsRateExpression = m => m.DataContext.AvgRewardsRate), ActionCache.BuilderStep364 ?? (ActionCache.BuilderStep364 = ActionCache.Instance.ApplyWeakBinding16), (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindIntervals(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(IntervalsViewItemsSourceExpression ?? (IntervalsViewItemsSourceExpression = m => ViewBaseBindableMembers.ItemsSource(m))).To(context, IntervalsExpression ?? (IntervalsExpression = m => m.DataContext.Intervals), ActionCache.BuilderStep365 ?? (ActionCache.BuilderStep365 = ActionCache.Instance.ApplyWeakBinding17), (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCumulativeRewards(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(CumulativeRewardsViewTextExpression ?? (CumulativeRewardsViewTextExpression = m => ViewBaseBindableMembers.Text(m))).To(context, CumulativeRewardsExpression ?? (CumulativeRewardsExpression = m => m.DataContext.CumulativeRewards), v => v.Weak(true), (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCumulativeRewardsTitle(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(CumulativeRewardsTitleViewTextExpression ?? (CumulativeRewardsTitleViewTextExpression = m => ViewBaseBindableMembers.Text(m))).To(context, ContextLocalizedBinding657 ?? (ContextLocalizedBinding657 = m => m.DataContext.CumulativeRewardsTitle), ActionCache.BuilderStep367 ?? (ActionCache.BuilderStep367 = ActionCache.Instance.ApplyWeakBinding18), (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding ApplyViewSetup(object target)
    {
        IconBinder.Setup(target as View ?? ((IJavaObject)target).JavaCast<View>(), true); return null;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindSelectedCumulativeData(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(SelectedCumulativeDataViewIdentityExpression ?? (SelectedCumulativeDataViewIdentityExpression = v => v)).ToAction(context, ContextYoBinding659 ?? (ContextYoBinding659 = m => m.DataContext.SelectedCumulativeData), ActionCache.ViewStep066 ?? (ActionCache.ViewStep066 = ActionCache.Instance.SetViewBindingValue19), ActionCache.BuilderStep368 ?? (ActionCache.BuilderStep368 = ActionCache.Instance.ApplyWeakBinding20), true, (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindDailyRewards(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(DailyRewardsViewTextExpression ?? (DailyRewardsViewTextExpression = m => ViewBaseBindableMembers.Text(m))).To(context, DailyRewardsExpression ?? (DailyRewardsExpression = m => m.DataContext.DailyRewards), v => v.Weak(true), (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindDailyRewardsTitle(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(DailyRewardsTitleViewTextExpression ?? (DailyRewardsTitleViewTextExpression = m => ViewBaseBindableMembers.Text(m))).To(context, DailyRewardsTitleExpression ?? (DailyRewardsTitleExpression = m => m.DataContext.DailyRewardsTitle), v => v.Weak(true), (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding ReleaseView(object target)
    {
        IconBinder.Release(target as View ?? ((IJavaObject)target).JavaCast<View>()); return null;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindSelectedDailyData(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(SelectedDailyDataViewIdentityExpression ?? (SelectedDailyDataViewIdentityExpression = v => v)).ToAction(context, SelectedDailyDataExpression ?? (SelectedDailyDataExpression = m => m.DataContext.SelectedDailyData), (View dataView, BindingDataSource data) => IconBinder.ApplySelectedData(dataView, data), ActionCache.BuilderStep371 ?? (ActionCache.BuilderStep371 = ActionCache.Instance.ApplyWeakBinding21), true, (IReadOnlyMetadataContext)null).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding BindCumulativeVisibility(object target)
    {
        View view;
        if (target is View asView) view = asView;
        else view = ((IJavaObject)target).JavaCast<View>();
        var context = VelvoTix.Bindings.Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(CumulativeRewardsViewVisibleExpression ?? (CumulativeRewardsViewVisibleExpression = m => ViewBaseBindableMembers.Visible(m))).To(context, CumulativeRewardsVisibilityExpression ?? (CumulativeRewardsVisibilityExpression = m => m.DataContext.CumulativeRewards), (string value) => value == null, ActionCache.BuilderStep372 ?? (ActionCache.BuilderStep372 = ActionCache.Instance.ApplyWeakBinding22), true, (IReadOnlyMetadataContext)null).Binding;
    }
}
