using Android.Views;
using VelvoTix.Extensions;

internal static partial class IconBinder
{
    /// <summary>
    /// The staking progress of an active or inactive coin ("@$this.SetActiveStakingProgress(IsActive)").
    /// </summary>
    public static void SetActiveStakingProgress(View view, bool isActive) => view.AttachedValues().Set("ActiveStakingProgress", isActive);

    /// <summary>
    /// Sets up a pool's linear staking chart, for the rewards (true) or the bonus (false)
    /// ("@$this.ConfigureStakingLinearChart(value)").
    /// </summary>
    public static void DefaultImpl(View view, bool rewards) => view.AttachedValues().Set("StakingLinearChart", rewards);
}
