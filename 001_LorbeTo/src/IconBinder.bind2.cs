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

    /// <summary>The shell whose items a list view shows ("@$this.InitializeRv($context)").</summary>
    public static void InitializeRv(View view, VelvoTix.CompositeUI.ViewModels.ShellViewModel shell) => view.AttachedValues().Set("RecyclerViewShell", shell);

    /// <summary>
    /// The text a field shows while it is not focused, and whether it is so ("@$this.FocusText(Host, !IsEditing)").
    /// </summary>
    public static void FocusText(View view, string? text, bool unfocused)
    {
        view.AttachedValues().Set("FocusText", text);
        view.AttachedValues().Set("FocusTextShown", unfocused);
    }

    /// <summary>The video a view plays, with the data context it reports its loading to ("@$this.SetVideo($context, Media)").</summary>
    public static void SetVideo(View view, MediaDataContext context, string? media)
    {
        view.AttachedValues().Set("VideoContext", context);
        view.AttachedValues().Set("Video", media);
    }

    /// <summary>The info text of an agreement, made with its value ("@$this.SetInfoText(Agreement, Value)").</summary>
    public static void SetInfoText(View view, int agreement, object? value)
    {
        view.AttachedValues().Set("InfoTextAgreement", agreement);
        view.AttachedValues().Set("InfoTextValue", value);
    }
}
