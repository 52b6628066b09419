#pragma warning disable

using System;
using System.CodeDom.Compiler;
using System.Linq.Expressions;
using VelvoTix.Android.Members;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Extensions;

internal sealed partial class RewardsViewBindings
{
    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateHasPoolVisibilityBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, IDataContextBindingExtension<global::ExpandableItemViewModel>, bool>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, ViewFlagBinding590 ?? (ViewFlagBinding590 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => ViewBaseBindableMembers.Visible(m)))), dataContext, ContextFlagBinding589 ?? (ContextFlagBinding589 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, bool>>)(m => m.DataContext.HasPool)), RewardsViewBindings.ActionCache.BuilderStep333 ?? (RewardsViewBindings.ActionCache.BuilderStep333 = new global::System.Action<IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.WeakBindingStep165))).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateStatusTextBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, IDataContextBindingExtension<global::ExpandableItemViewModel>, global::LorbeTo.Localization.LocalizedString>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewTextBinding592 ?? (ViewTextBinding592 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => ViewBaseBindableMembers.Text(m)))), dataContext, ContextLocalizedBinding591 ?? (ContextLocalizedBinding591 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, global::LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.Status)), bag => { bag.Weak(true); }).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreatePoolStatusActionBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, IDataContextBindingExtension<global::ExpandableItemViewModel>, global::Android.Views.View, global::PoolStatusValue>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(view, ViewTargetBinding594 ?? (ViewTargetBinding594 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), dataContext, ContextDucBinding593 ?? (ContextDucBinding593 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, global::PoolStatusValue>>)(m => m.DataContext.PoolStatus)), RewardsViewBindings.ActionCache.ViewStep063 ?? (RewardsViewBindings.ActionCache.ViewStep063 = new global::System.Action<global::Android.Views.View, global::PoolStatusValue>(RewardsViewBindings.ActionCache.Instance.ViewValueBinding166)), bag => { bag.Weak(true); }, true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateOpenPoolCommandBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, IDataContextBindingExtension<global::ExpandableItemViewModel>>(global::VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(view, "Click"), dataContext, ContextValueBinding595 ?? (ContextValueBinding595 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, object>>)(m => m.DataContext.OpenPoolCommand)), bag => { bag.Weak(true); }).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateHasPoolVisibilityWithTargetBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, IDataContextBindingExtension<global::ExpandableItemViewModel>, bool>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, ViewFlagBinding597 ?? (ViewFlagBinding597 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => ViewBaseBindableMembers.Visible(m)))), dataContext, ContextFlagBinding596 ?? (ContextFlagBinding596 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, bool>>)(m => m.DataContext.HasPool)), RewardsViewBindings.ActionCache.BuilderStep336 ?? (RewardsViewBindings.ActionCache.BuilderStep336 = new global::System.Action<IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.WeakBindingStep167))).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateInfoNotLinkedCommandBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, IDataContextBindingExtension<global::ExpandableItemViewModel>>(global::VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(view, "Click"), dataContext, ContextValueBinding598 ?? (ContextValueBinding598 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, object>>)(m => m.DataContext.InfoNotLinkedCommand)), RewardsViewBindings.ActionCache.BuilderStep337 ?? (RewardsViewBindings.ActionCache.BuilderStep337 = new global::System.Action<IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.WeakBindingStep168))).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateHasPoolVisibilityConvertedBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, IDataContextBindingExtension<global::ExpandableItemViewModel>, bool, bool>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, ViewFlagBinding600 ?? (ViewFlagBinding600 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => ViewBaseBindableMembers.Visible(m)))), dataContext, ContextFlagBinding599 ?? (ContextFlagBinding599 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, bool>>)(m => m.DataContext.HasPool)), RewardsViewBindings.ActionCache.ValueFunc036 ?? (RewardsViewBindings.ActionCache.ValueFunc036 = new global::System.Func<bool, bool>(RewardsViewBindings.ActionCache.Instance.NegateFlag169)), bag => { bag.Weak(true); }, true).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateHasPoolVisibilityDelayedBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, IDataContextBindingExtension<global::ExpandableItemViewModel>, bool>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, ViewFlagBinding602 ?? (ViewFlagBinding602 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>)(m => ViewBaseBindableMembers.Visible(m)))), dataContext, ContextFlagBinding601 ?? (ContextFlagBinding601 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, bool>>)(m => m.DataContext.HasPool)), RewardsViewBindings.ActionCache.BuilderStep339 ?? (RewardsViewBindings.ActionCache.BuilderStep339 = new global::System.Action<IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.WeakBindingStep170))).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateRewardRateTitleBinding2(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, IDataContextBindingExtension<global::ExpandableItemViewModel>, global::LorbeTo.Localization.LocalizedString>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewTextBinding604 ?? (ViewTextBinding604 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => ViewBaseBindableMembers.Text(m)))), dataContext, ContextLocalizedBinding603 ?? (ContextLocalizedBinding603 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, global::LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.RewardRateTitle)), bag => { bag.Weak(true); }).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateAvgRewardRateBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, IDataContextBindingExtension<global::ExpandableItemViewModel>, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewTextBinding606 ?? (ViewTextBinding606 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => ViewBaseBindableMembers.Text(m)))), dataContext, ContextTextBinding605 ?? (ContextTextBinding605 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, string>>)(m => m.DataContext.AvgRewardRate)), bag => { bag.Weak(true); }).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateCommissionTitleBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, IDataContextBindingExtension<global::ExpandableItemViewModel>, global::LorbeTo.Localization.LocalizedString>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewTextBinding608 ?? (ViewTextBinding608 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => ViewBaseBindableMembers.Text(m)))), dataContext, ContextLocalizedBinding607 ?? (ContextLocalizedBinding607 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, global::LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.CommissionTitle)), RewardsViewBindings.ActionCache.BuilderStep342 ?? (RewardsViewBindings.ActionCache.BuilderStep342 = new global::System.Action<IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.WeakBindingStep171))).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateCommissionBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, IDataContextBindingExtension<global::ExpandableItemViewModel>, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewTextBinding610 ?? (ViewTextBinding610 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => ViewBaseBindableMembers.Text(m)))), dataContext, ContextTextBinding609 ?? (ContextTextBinding609 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, string>>)(m => m.DataContext.Commission)), RewardsViewBindings.ActionCache.BuilderStep343 ?? (RewardsViewBindings.ActionCache.BuilderStep343 = new global::System.Action<IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.ApplyWeakBinding1))).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreatePoolSizeLimitTitleBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, IDataContextBindingExtension<global::ExpandableItemViewModel>, global::LorbeTo.Localization.LocalizedString>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewTextBinding612 ?? (ViewTextBinding612 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => ViewBaseBindableMembers.Text(m)))), dataContext, ContextLocalizedBinding611 ?? (ContextLocalizedBinding611 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, global::LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.PoolSizeLimitTitle)), bag => { bag.Weak(true); }).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateLimitBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, IDataContextBindingExtension<global::ExpandableItemViewModel>, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewTextBinding614 ?? (ViewTextBinding614 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => ViewBaseBindableMembers.Text(m)))), dataContext, ContextTextBinding613 ?? (ContextTextBinding613 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, string>>)(m => m.DataContext.Limit)), RewardsViewBindings.ActionCache.BuilderStep345 ?? (RewardsViewBindings.ActionCache.BuilderStep345 = new global::System.Action<IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.ApplyWeakBinding2))).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTotalStakedTitleBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, IDataContextBindingExtension<global::ExpandableItemViewModel>, global::LorbeTo.Localization.LocalizedString>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewTextBinding616 ?? (ViewTextBinding616 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => ViewBaseBindableMembers.Text(m)))), dataContext, ContextLocalizedBinding615 ?? (ContextLocalizedBinding615 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, global::LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.TotalStakedTitle)), bag => { bag.Weak(true); }).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTotalStakedBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, IDataContextBindingExtension<global::ExpandableItemViewModel>, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewTextBinding618 ?? (ViewTextBinding618 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => ViewBaseBindableMembers.Text(m)))), dataContext, ContextTextBinding617 ?? (ContextTextBinding617 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, string>>)(m => m.DataContext.TotalStaked)), bag => { bag.Weak(true); }).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTotalEarnedTitleBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, IDataContextBindingExtension<global::ExpandableItemViewModel>, global::LorbeTo.Localization.LocalizedString>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewTextBinding620 ?? (ViewTextBinding620 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => ViewBaseBindableMembers.Text(m)))), dataContext, ContextLocalizedBinding619 ?? (ContextLocalizedBinding619 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, global::LorbeTo.Localization.LocalizedString>>)(m => m.DataContext.TotalEarnedTitle)), RewardsViewBindings.ActionCache.BuilderStep348 ?? (RewardsViewBindings.ActionCache.BuilderStep348 = new global::System.Action<IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.ApplyWeakBinding3))).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateTotalEarnedBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ExpandableItemViewModel> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ExpandableItemViewModel>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, IDataContextBindingExtension<global::ExpandableItemViewModel>, string>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, ViewTextBinding622 ?? (ViewTextBinding622 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>)(m => ViewBaseBindableMembers.Text(m)))), dataContext, ContextTextBinding621 ?? (ContextTextBinding621 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ExpandableItemViewModel>, string>>)(m => m.DataContext.TotalEarned)), bag => { bag.Weak(true); }).Binding;
    }

    [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
    private IBinding CreateDescriptionActionBinding(object target)
    {
        global::Android.Views.View view = target as global::Android.Views.View;
        if (!(target is global::Android.Views.View))
        {
            view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)target);
        }

        IDataContextBindingExtension<global::ItemDataContext> dataContext = global::VelvoTix.Bindings.Bind.DataContext<global::ItemDataContext>();
        return global::VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, IDataContextBindingExtension<global::ItemDataContext>, global::Android.Views.View, CommandTarget>(global::VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(view, ViewTargetBinding624 ?? (ViewTargetBinding624 = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>)(v => v))), dataContext, ContextValueBinding623 ?? (ContextValueBinding623 = (global::System.Linq.Expressions.Expression<global::System.Func<IDataContextBindingExtension<global::ItemDataContext>, CommandTarget>>)(m => m.DataContext.Description)), new global::System.Action<global::Android.Views.View, CommandTarget>((global::Android.Views.View itemView, CommandTarget description) =>
        {
            IconBinder.Bind(itemView, description);
            return;
        }), RewardsViewBindings.ActionCache.BuilderStep350 ?? (RewardsViewBindings.ActionCache.BuilderStep350 = new global::System.Action<IBindingBuilderContext>(RewardsViewBindings.ActionCache.Instance.ApplyWeakBinding4)), true).Binding;
    }
}
