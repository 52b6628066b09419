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

    /// <summary>Shows the view, and hands it on.</summary>
    public static View AsVisible(this View view)
    {
        view.Visibility = ViewStates.Visible;
        return view;
    }

    /// <summary>The colour the view's theme gives the colour attribute.</summary>
    public static int ColorFromContext(this View view, int attribute) => Google.Android.Material.Color.MaterialColors.GetColor(view, attribute);

    /// <summary>Draws an asset's icon on the image ("@$this.SetAssetIcon(icon, animate)").</summary>
    public static void SetAssetIcon(this Google.Android.Material.ImageView.ShapeableImageView view, IconSource? icon, bool animate) => SetIcon(view, icon, null, animate);
}
