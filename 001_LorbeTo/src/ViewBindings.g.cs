#pragma warning disable
#nullable enable

using global::Android.Runtime;
using global::Android.Views;
using global::LorbeTo.Localization;
using global::VelvoTix.Android.Members;
using global::VelvoTix.Bindings;
using global::VelvoTix.Bindings.Interfaces;
using global::VelvoTix.Extensions;
using global::System;
using global::System.CodeDom.Compiler;

internal sealed partial class RewardsViewBindings
{
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateGlobalStatisticsTitleBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(GlobalStatisticsTitleViewTextExpression ??= (m => ViewBaseBindableMembers.Text(m)))
            .To(sourceBindingExtension, GlobalStatisticsTitleExpression ??= (m => m.DataContext.GlobalStatisticsTitle),
                ActionCache.BuilderStep373 ??= ActionCache.Instance.ApplyWeakBinding23, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreatePoolsTitleBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(PoolsTitleViewTextExpression ??= (m => ViewBaseBindableMembers.Text(m)))
            .To(sourceBindingExtension, PoolsTitleExpression ??= (m => m.DataContext.PoolsTitle),
                ActionCache.BuilderStep374 ??= ActionCache.Instance.ApplyWeakBinding24, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreatePoolsCountBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(PoolsCountViewTextExpression ??= (m => ViewBaseBindableMembers.Text(m)))
            .To(sourceBindingExtension, PoolsCountExpression ??= (m => m.DataContext.PoolsCount),
                context => context.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateStakedTitleBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(StakedTitleViewTextExpression ??= (m => ViewBaseBindableMembers.Text(m)))
            .To(sourceBindingExtension, StakedTitleExpression ??= (m => m.DataContext.StakedTitle),
                ActionCache.BuilderStep376 ??= ActionCache.Instance.ApplyWeakBinding25, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTotalStakedBinding2(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(TotalStakedViewTextExpression ??= (m => ViewBaseBindableMembers.Text(m)))
            .To(sourceBindingExtension, TotalStakedExpression ??= (m => m.DataContext.TotalStaked),
                context => context.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTotalAllocationBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(TotalAllocationViewTextExpression ??= (m => ViewBaseBindableMembers.Text(m)))
            .To(sourceBindingExtension, TotalAllocationExpression ??= (m => m.DataContext.TotalAllocation),
                ActionCache.BuilderStep378 ??= ActionCache.Instance.ApplyWeakBinding26, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTotalAllocationTitleBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(TotalAllocationTitleViewTextExpression ??= (m => ViewBaseBindableMembers.Text(m)))
            .To(sourceBindingExtension, TotalAllocationTitleExpression ??= (m => m.DataContext.TotalAllocationTitle),
                ActionCache.BuilderStep379 ??= ActionCache.Instance.ApplyWeakBinding27, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding? InitializeView(object? target)
    {
        IconBinder.Initialize(target as View ?? ((IJavaObject)target!).JavaCast<View>());
        return null;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTotalAllocationDataBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(ToActionViewIdentityExpression ??= (v => v))
            .ToAction(sourceBindingExtension, TotalAllocationDataExpression ??= (m => m.DataContext.TotalAllocationData),
                (v, data) => IconBinder.SetAllocationData(v, data),
                context => context.Weak(true), true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTotalAllocationByWalletsInverseBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(InverseViewIdentityExpression ??= (v => v))
            .ToAction(sourceBindingExtension, IsTotalAllocationByWalletsExpression ??= (m => m.DataContext.IsTotalAllocationByWallets),
                (v, value) => IconBinder.SetFlag(v, !value),
                ActionCache.BuilderStep381 ??= ActionCache.Instance.ApplyWeakBinding28, true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateSwitchTotalAllocationCommandBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.BindEvent("Click")
            .ToCommand(sourceBindingExtension, SwitchTotalAllocationCommandExpression ??= (m => m.DataContext.SwitchTotalAllocationCommand),
                ActionCache.BuilderStep382 ??= ActionCache.Instance.ApplyWeakBinding29, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateByPoolsTitleBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(ByPoolsTitleViewTextExpression ??= (m => ViewBaseBindableMembers.Text(m)))
            .To(sourceBindingExtension, ByPoolsTitleExpression ??= (m => m.DataContext.ByPoolsTitle),
                ActionCache.BuilderStep383 ??= ActionCache.Instance.ApplyWeakBinding30, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTotalAllocationByWalletsNegatedBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(NegatedViewIdentityExpression ??= (v => v))
            .ToAction(sourceBindingExtension, IsTotalAllocationByWalletsNegatedExpression ??= (m => m.DataContext.IsTotalAllocationByWallets),
                (v, value) => IconBinder.SetState(v, !value),
                ActionCache.BuilderStep384 ??= ActionCache.Instance.ApplyWeakBinding31, true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTotalAllocationByWalletsBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(PlainViewIdentityExpression ??= (v => v))
            .ToAction(sourceBindingExtension, IsTotalAllocationByWalletsPlainExpression ??= (m => m.DataContext.IsTotalAllocationByWallets),
                ActionCache.ViewStep071 ??= ActionCache.Instance.SetViewNullableFlag32,
                ActionCache.BuilderStep385 ??= ActionCache.Instance.ApplyWeakBinding33, true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateSwitchTotalAllocationParameterBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.BindEvent("Click")
            .ToCommand(sourceBindingExtension, SwitchTotalAllocationParameterExpression ??= (m => m.DataContext.SwitchTotalAllocationCommand),
                BindingParameterValue.DataContext, null,
                context => context.Weak(true), null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateByWalletsTitleBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(ByWalletsTitleViewTextExpression ??= (m => ViewBaseBindableMembers.Text(m)))
            .To(sourceBindingExtension, ByWalletsTitleExpression ??= (m => m.DataContext.ByWalletsTitle),
                ActionCache.BuilderStep387 ??= ActionCache.Instance.ApplyWeakBinding34, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTotalAllocationByWalletsToggleBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(ToggleViewIdentityExpression ??= (v => v))
            .ToAction(sourceBindingExtension, IsTotalAllocationByWalletsToggleExpression ??= (m => m.DataContext.IsTotalAllocationByWallets),
                ActionCache.ViewStep072 ??= ActionCache.Instance.SetViewNullableState35,
                ActionCache.BuilderStep388 ??= ActionCache.Instance.ApplyWeakBinding36, true, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateAllocationInfoBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<AllocationStatsViewModel>();
        return view.Bind(ViewItemsSourceExpression ??= (m => ViewBaseBindableMembers.ItemsSource(m)))
            .To(sourceBindingExtension, AllocationInfoExpression ??= (m => m.DataContext.AllocationInfo),
                ActionCache.BuilderStep389 ??= ActionCache.Instance.ApplyWeakBinding37, null)
            .Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateIconBinding(object? target)
    {
        var view = target as View ?? ((IJavaObject)target!).JavaCast<View>();
        var sourceBindingExtension = Bind.DataContext<DataItemType>();
        return view.Bind(IconViewIdentityExpression ??= (v => v))
            .ToAction(sourceBindingExtension, IconExpression ??= (m => m.DataContext.Icon),
                ActionCache.ViewStep073 ??= ActionCache.Instance.ApplyViewMemberBinding39,
                ActionCache.BuilderStep390 ??= ActionCache.Instance.ApplyWeakBinding40, true, null)
            .Binding;
    }
}
#pragma warning restore
#nullable disable
