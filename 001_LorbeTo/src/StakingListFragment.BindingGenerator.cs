using LorbeTo.Localization;
using System.CodeDom.Compiler;
using Android.Runtime;
using Android.Views;
using VelvoTix.Android.Members;
using VelvoTix.Bindings;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

#nullable disable
internal sealed partial class RewardsViewBindings
{

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindNameText2(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::ItemViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, nameTextTarget ?? (nameTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), source, nameSource ?? (nameSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel>, string>>) (m => m.DataContext.Name)), (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>) (builder => builder.Weak()), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindIsActiveAction(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.ToAction<global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, global::Android.Views.View, bool>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, global::Android.Views.View>(view, isActiveViewTarget ?? (isActiveViewTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>) (v => v))), source, isActiveSource ?? (isActiveSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, bool>>) (m => m.DataContext.IsActive)), RewardsViewBindings.ActionCache.SetIsActiveAction ?? (RewardsViewBindings.ActionCache.SetIsActiveAction = new global::System.Action<global::Android.Views.View, bool>(RewardsViewBindings.ActionCache.ActionHandlers.SetIsActive)), (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>) (builder => builder.Weak()), true, (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindStakedTitleText(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, stakedTitleTextTarget ?? (stakedTitleTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), source, stakedTitleSource ?? (stakedTitleSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>>) (m => m.DataContext.StakedTitle)), RewardsViewBindings.ActionCache.StakedTitleBuilder ?? (RewardsViewBindings.ActionCache.StakedTitleBuilder = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.ActionHandlers.ConfigureStakedTitle)), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindStakedText(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, stakedTextTarget ?? (stakedTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), source, stakedSource ?? (stakedSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>>) (m => m.DataContext.Staked)), RewardsViewBindings.ActionCache.StakedBuilder ?? (RewardsViewBindings.ActionCache.StakedBuilder = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.ActionHandlers.ConfigureStaked)), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindRewardRateClickCommand(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>>(VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(view, "Click"), source, rewardRateCommandSource ?? (rewardRateCommandSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, object>>) (m => m.DataContext.RewardRateCommand)), RewardsViewBindings.ActionCache.RewardRateClickBuilder ?? (RewardsViewBindings.ActionCache.RewardRateClickBuilder = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.ActionHandlers.ConfigureRewardRateClick)), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindRewardRateTitleText(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, global::LorbeTo.Localization.LocalizedString>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, rewardRateTitleTextTarget ?? (rewardRateTitleTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), source, rewardRateTitleSource ?? (rewardRateTitleSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, global::LorbeTo.Localization.LocalizedString>>) (m => m.DataContext.RewardRateTitle)), (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>) (builder => builder.Weak()), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindRewardRateText(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, rewardRateTextTarget ?? (rewardRateTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), source, rewardRateSource ?? (rewardRateSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>>) (m => m.DataContext.RewardRate)), RewardsViewBindings.ActionCache.RewardRateBuilder ?? (RewardsViewBindings.ActionCache.RewardRateBuilder = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.ActionHandlers.ConfigureRewardRate)), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindLastRewardsClick(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>>(VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(view, "Click"), source, lastRewardsClickCommandSource ?? (lastRewardsClickCommandSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, object>>) (m => m.DataContext.LastRewardsCommand)), (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>) (builder => builder.Weak()), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindLastRewardsTitleText(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, lastRewardsTitleTextTarget ?? (lastRewardsTitleTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), source, lastRewardsTitleSource ?? (lastRewardsTitleSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>>) (m => m.DataContext.LastRewardsTitle)), RewardsViewBindings.ActionCache.LastRewardsTitleBuilder ?? (RewardsViewBindings.ActionCache.LastRewardsTitleBuilder = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.ActionHandlers.ConfigureLastRewardsTitle)), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindLastRewardsCommand(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>>(VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(view, "Click"), source, lastRewardsCommandSource ?? (lastRewardsCommandSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, object>>) (m => m.DataContext.LastRewardsCommand)), (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>) (builder => builder.Weak()), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindLastRewardsText(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, lastRewardsTextTarget ?? (lastRewardsTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), source, lastRewardsSource ?? (lastRewardsSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>>) (m => m.DataContext.LastRewards)), (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>) (builder => builder.Weak()), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindNextRewardsTitleText(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, global::LorbeTo.Localization.LocalizedString>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, nextRewardsTitleTextTarget ?? (nextRewardsTitleTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), source, nextRewardsTitleSource ?? (nextRewardsTitleSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, global::LorbeTo.Localization.LocalizedString>>) (m => m.DataContext.NextRewardsTitle)), (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>) (builder => builder.Weak()), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindNextRewardsText(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, nextRewardsTextTarget ?? (nextRewardsTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), source, nextRewardsSource ?? (nextRewardsSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>>) (m => m.DataContext.NextRewards)), (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>) (builder => builder.Weak()), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindNextRewardsPercentText(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, int, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, int>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, int>(view, nextRewardsPercentTarget ?? (nextRewardsPercentTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, int>>) (m => global::RewardPercentHelper.GetProgress(m)))), source, nextRewardsPercentSource ?? (nextRewardsPercentSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, int>>) (m => m.DataContext.NextRewardsPercent)), RewardsViewBindings.ActionCache.NextRewardsPercentBuilder ?? (RewardsViewBindings.ActionCache.NextRewardsPercentBuilder = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.ActionHandlers.ConfigureNextRewardsPercent)), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindIsActiveVisibility(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, bool>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, isActiveVisibilityTarget ?? (isActiveVisibilityTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), source, isActiveVisibilitySource ?? (isActiveVisibilitySource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, bool>>) (m => m.DataContext.IsActive)), (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>) (builder => builder.Weak()), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindAvailableToStakeTitleText(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, global::LorbeTo.Localization.LocalizedString>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, availableToStakeTitleTextTarget ?? (availableToStakeTitleTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), source, availableToStakeTitleSource ?? (availableToStakeTitleSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, global::LorbeTo.Localization.LocalizedString>>) (m => m.DataContext.AvailableToStakeTitle)), (global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>) (builder => builder.Weak()), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindAvailableToStakeClick(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.ToCommand<global::Android.Views.View, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>>(VelvoTix.Extensions.BindingBuilderExtensions.BindEvent<global::Android.Views.View>(view, "Click"), source, availableToStakeCommandSource ?? (availableToStakeCommandSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, object>>) (m => m.DataContext.AvailableToStakeCommand)), RewardsViewBindings.ActionCache.AvailableToStakeClickBuilder ?? (RewardsViewBindings.ActionCache.AvailableToStakeClickBuilder = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.ActionHandlers.ConfigureAvailableToStakeClick)), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindTeleportingEnabledVisibility(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, bool, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, bool>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, bool>(view, teleportingEnabledVisibilityTarget ?? (teleportingEnabledVisibilityTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Visible(m)))), source, teleportingEnabledSource ?? (teleportingEnabledSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, bool>>) (m => m.DataContext.TeleportingEnabled)), RewardsViewBindings.ActionCache.TeleportingEnabledBuilder ?? (RewardsViewBindings.ActionCache.TeleportingEnabledBuilder = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.ActionHandlers.ConfigureTeleportingEnabled)), (IReadOnlyMetadataContext) null).Binding;
  }

  [GeneratedCode("VelvoTix.BindingGenerator", "1.0.0")]
  private VelvoTix.Bindings.Interfaces.IBinding BindAvailableToStakeText(object item)
  {
    global::Android.Views.View view = item as global::Android.Views.View;
    if (!(item is global::Android.Views.View))
      view = global::Android.Runtime.Extensions.JavaCast<global::Android.Views.View>((global::Android.Runtime.IJavaObject)item);
    global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel> source = global::VelvoTix.Bindings.Bind.DataContext<global::StakingViewModel>();
    return VelvoTix.Extensions.BindingBuilderExtensions.To<global::Android.Views.View, string, VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>(VelvoTix.Extensions.BindingBuilderExtensions.Bind<global::Android.Views.View, string>(view, availableToStakeTextTarget ?? (availableToStakeTextTarget = (global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>) (m => VelvoTix.Android.Members.ViewBaseBindableMembers.Text(m)))), source, availableToStakeSource ?? (availableToStakeSource = (global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>>) (m => m.DataContext.AvailableToStake)), RewardsViewBindings.ActionCache.AvailableToStakeBuilder ?? (RewardsViewBindings.ActionCache.AvailableToStakeBuilder = new global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>(RewardsViewBindings.ActionCache.ActionHandlers.ConfigureAvailableToStake)), (IReadOnlyMetadataContext) null).Binding;
  }
}
