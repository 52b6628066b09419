// The caches and steps of the staking pool bindings (StakingFragment.Compiled.cs): each target and
// source expression and delegate is built once and kept for every later binding; each step is weak,
// the setters draw the pool's icons and status colour as the registered expressions say.
internal sealed partial class RewardsViewBindings
{
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::RewardsViewModel>,object?>>? bbac;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,string?>>? bbae;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::RewardsViewModel>,string?>>? bbad;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,string?>>? bbag;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::RewardsViewModel>,string?>>? bbaf;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,string?>>? bbai;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::RewardsViewModel>,global::LorbeTo.Localization.LocalizedString>>? bbah;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,string?>>? bbak;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::RewardsViewModel>,string?>>? bbaj;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,int>>? bbam;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::RewardsViewModel>,int?>>? bbal;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,global::Android.Views.View>>? bbap;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::PoolViewModel>,global::IconSource>>? bbao;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,string?>>? bbar;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::PoolViewModel>,string?>>? bbaq;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,global::Android.Views.View>>? bbat;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::PoolViewModel>,global::IconSource?>>? bbas;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::PoolViewModel>,object?>>? bbau;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,bool>>? bbaw;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::PoolViewModel>,global::IconSource?>>? bbav;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,string?>>? bbay;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::PoolViewModel>,string?>>? bbax;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,string?>>? bbba;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::PoolViewModel>,global::LorbeTo.Localization.LocalizedString>>? bbaz;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,global::Android.Views.View>>? bbbc;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::PoolViewModel>,global::PoolStatusValue>>? bbbb;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,string?>>? bbbe;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::PoolViewModel>,global::LorbeTo.Localization.LocalizedString>>? bbbd;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakeViewModel>,object?>>? bbbf;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,string?>>? bbbh;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakeViewModel>,string?>>? bbbg;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,global::Android.Views.View>>? bbbj;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakeViewModel>,global::IconSource>>? bbbi;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View,string?>>? bbbl;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakeViewModel>,string?>>? bbbk;


    // StakingListFragment.BindingGenerator.cs (the staking overview header)
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ItemViewModel>, string>>? nameSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>? isActiveViewTarget;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, bool>>? isActiveSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? stakedTitleTextTarget;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>>? stakedTitleSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? stakedTextTarget;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>>? stakedSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, object>>? rewardRateCommandSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? rewardRateTitleTextTarget;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, global::LorbeTo.Localization.LocalizedString>>? rewardRateTitleSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? rewardRateTextTarget;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>>? rewardRateSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, object>>? lastRewardsClickCommandSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? lastRewardsTitleTextTarget;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>>? lastRewardsTitleSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, object>>? lastRewardsCommandSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? lastRewardsTextTarget;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>>? lastRewardsSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? nextRewardsTitleTextTarget;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, global::LorbeTo.Localization.LocalizedString>>? nextRewardsTitleSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? nextRewardsTextTarget;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>>? nextRewardsSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, int>>? nextRewardsPercentTarget;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, int>>? nextRewardsPercentSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>? isActiveVisibilityTarget;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, bool>>? isActiveVisibilitySource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? availableToStakeTitleTextTarget;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, global::LorbeTo.Localization.LocalizedString>>? availableToStakeTitleSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, object>>? availableToStakeCommandSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>? teleportingEnabledVisibilityTarget;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, bool>>? teleportingEnabledSource;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string>>? availableToStakeTextTarget;
    private static global::System.Linq.Expressions.Expression<global::System.Func<VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::StakingViewModel>, string>>? availableToStakeSource;
    // view_transaction_bitcoinfamily.designer.g.cs (a bitcoin-family transaction row)
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string?>>? ViewTextBinding045;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, global::LorbeTo.Localization.LocalizedString>>? ContextLocalizedBinding044;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>? ViewTargetBinding048;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, bool>>? ContextFlagBinding047;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, bool>>? ContextFlagBinding046;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>? ViewTargetBinding050;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, global::IconSource>>? ContextItemBinding049;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>? ViewFlagBinding052;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, global::IconSource>>? ContextItemBinding051;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, object?>>? ContextValueBinding053;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>? ViewFlagBinding055;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, bool>>? ContextFlagBinding054;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string?>>? ViewTextBinding057;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>? ContextTextBinding056;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string?>>? ViewTextBinding059;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>? ContextTextBinding058;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string?>>? ViewTextBinding061;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, global::LorbeTo.Localization.LocalizedString>>? ContextLocalizedBinding060;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>? ViewTargetBinding063;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, global::IconSource?>>? ContextNullableItemBinding062;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string?>>? ViewTextBinding065;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>? ContextTextBinding064;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string?>>? ViewTextBinding067;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>? ContextTextBinding066;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string?>>? ViewTextBinding069;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, global::LorbeTo.Localization.LocalizedString>>? ContextLocalizedBinding068;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, global::Android.Views.View>>? ViewTargetBinding071;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, global::IconSource?>>? ContextNullableItemBinding070;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string?>>? ViewTextBinding073;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>? ContextTextBinding072;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, string?>>? ViewTextBinding075;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, string>>? ContextTextBinding074;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::Android.Views.View, bool>>? ViewFlagBinding077;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::ListModel>, bool>>? ContextFlagBinding076;
    private static global::System.Linq.Expressions.Expression<global::System.Func<global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::SelectionItem>, object?>>? ContextValueBinding078;

    private sealed partial class ActionCache
    {
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdvd;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdve;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdvf;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdvg;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdvh;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdvi;
        internal static global::System.Action<global::Android.Views.View, global::IconSource>? bdvk;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdvl;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdvm;
        internal static global::System.Action<global::Android.Views.View, global::IconSource?>? bdvn;
        internal static global::System.Func<global::VelvoTix.Bindings.Interfaces.IBinding, global::Android.Views.View, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::PoolViewModel>, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext?, object?>? bdvp;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdvq;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdvs;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdvt;
        internal static global::System.Action<global::Android.Views.View, global::PoolStatusValue>? bdvu;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdvv;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdvw;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdvx;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdvy;
        internal static global::System.Action<global::Android.Views.View, global::IconSource>? bdvz;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdwa;
        internal static global::System.Action<global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? bdwb;

        internal static global::System.Action<global::Android.Views.View, bool>? SetIsActiveAction;
        internal static global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? StakedTitleBuilder;
        internal static global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? StakedBuilder;
        internal static global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? RewardRateClickBuilder;
        internal static global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? RewardRateBuilder;
        internal static global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? LastRewardsTitleBuilder;
        internal static global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? NextRewardsPercentBuilder;
        internal static global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? AvailableToStakeClickBuilder;
        internal static global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? TeleportingEnabledBuilder;
        internal static global::System.Action<VelvoTix.Bindings.Interfaces.IBindingBuilderContext>? AvailableToStakeBuilder;

        internal static partial class ActionHandlers
        {
            internal static void bfgm(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfgn(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfgo(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfgp(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfgq(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfgr(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfgt(global::Android.Views.View view, global::IconSource icon) => IconBinder.SetIcon(view, icon, null, false);
            internal static void bfgu(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfgv(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfgw(global::Android.Views.View view, global::IconSource? icon) => IconBinder.SetIcon(view, icon, false);
            internal static object? bfgy(global::VelvoTix.Bindings.Interfaces.IBinding binding, global::Android.Views.View view, global::VelvoTix.Bindings.Interfaces.IDataContextBindingExtension<global::PoolViewModel> extension, global::VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata) =>
                global::VelvoTix.Android.Members.ObjectBaseBindableMembers.DataContext<global::PoolViewModel>(view).Error;
            internal static void bfgz(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfhb(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfhc(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfhd(global::Android.Views.View view, global::PoolStatusValue status) => IconBinder.SetStatus(view, status);
            internal static void bfhe(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfhf(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfhg(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfhh(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfhi(global::Android.Views.View view, global::IconSource icon) => IconBinder.SetIcon(view, icon, null, false);
            internal static void bfhj(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void bfhk(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void SetIsActive(global::Android.Views.View view, bool isActive) => IconBinder.SetActiveStakingProgress(view, isActive);
            internal static void ConfigureStakedTitle(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void ConfigureStaked(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void ConfigureRewardRateClick(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void ConfigureRewardRate(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void ConfigureLastRewardsTitle(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void ConfigureNextRewardsPercent(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void ConfigureAvailableToStakeClick(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void ConfigureTeleportingEnabled(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
            internal static void ConfigureAvailableToStake(global::VelvoTix.Bindings.Interfaces.IBindingBuilderContext context) => global::VelvoTix.Extensions.BindingBuilderExtensions.Weak(context, true);
        }
    }
}
