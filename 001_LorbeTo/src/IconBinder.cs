using Android.Views;
using Android.Widget;
using LorbeTo.Localization;
using VelvoTix.Enums;
using VelvoTix.Extensions;

/// <summary>
/// The setters the generated view bindings call on the app's views ("@$this.SetIcon(Icon)",
/// "@$this.SetOrientation(IsVertical)" …). The visibility and the text go to the view itself; what
/// the view keeps no member for (its icon, colours, style, orientation, selection …) is kept as a
/// value attached to the view, under the name of what it sets, for the view to draw.
/// </summary>
internal static partial class IconBinder
{
    /// <summary>
    /// The icon the view shows, drawn with the load options; flag is kept with it.
    /// </summary>
    public static void SetIcon(View view, IconSource? icon, IconLoadOptions? options, bool flag)
    {
        var values = view.AttachedValues();
        values.Set("Icon", icon);
        values.Set("IconLoadOptions", options);
        values.Set("IconFlag", flag);
    }

    public static void SetIcon(View view, IconSource? icon, bool flag) => SetIcon(view, icon, null, flag);

    /// <summary>
    /// The status icon of a transfer ("@$this.SetTransferStatusIcon(Status)").
    /// </summary>
    public static void SetTransferStatusIcon(View view, StatusKind status) => view.AttachedValues().Set("TransferStatusIcon", status);

    /// <summary>
    /// The text colour of a heading that tells a pending or a warning activity
    /// ("@$this.SetWarnTextColorTextHeading(IsPending, IsWarning)").
    /// </summary>
    public static void SetWarnTextColorTextHeading(View view, bool isPending, bool isWarning)
    {
        var values = view.AttachedValues();
        values.Set("IsPending", isPending);
        values.Set("IsWarning", isWarning);
    }

    /// <summary>
    /// Shows the view, or makes it gone.
    /// </summary>
    public static void SetVisible(View view, bool visible) => view.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;

    public static void SetEnabled(View view, bool enabled) => view.Enabled = enabled;

    /// <summary>
    /// The error text shown under an input ("@$this.SetErrorText($GetError(Value))").
    /// </summary>
    public static void SetValue(View view, object? error) => view.AttachedValues().Set("ErrorText", error?.ToString());

    public static void SetTextAlignment(View view, TextAlignmentValue alignment, bool isVertical)
    {
        var values = view.AttachedValues();
        values.Set("TextAlignment", alignment);
        values.Set("IsVertical", isVertical);
    }

    /// <summary>
    /// The style of an icon action ("@$this.SetIconActionStyle(Style)").
    /// </summary>
    public static void SetStyle(View view, StyleValue style) => view.AttachedValues().Set("IconActionStyle", style);

    public static void SetSelectionState(View view, bool selected) => view.AttachedValues().Set("SelectionState", selected);

    public static void SetSelected(View view, bool selected) => view.AttachedValues().Set("Selected", selected);

    /// <summary>
    /// The text of a text view: text, or fallback while text is empty.
    /// </summary>
    public static void SetLocalizedText(View view, LocalizedString text, LocalizedString fallback)
    {
        if (view is TextView textView)
            textView.Text = text.IsNullOrEmpty() ? fallback.ToString() : text.ToString();
    }

    /// <summary>
    /// The text of a text view ("@$this.SetText(Text)").
    /// </summary>
    public static void SetCommandTarget(View view, CommandTarget text)
    {
        if (view is TextView textView)
            textView.Text = text.ToString();
    }

    /// <summary>
    /// The text colour of a fuel tank that is empty or not ("@$this.SetFuelTankTextColor(Value.IsEmpty)").
    /// </summary>
    public static void SetBoolA(View view, bool isEmpty) => view.AttachedValues().Set("FuelTankTextColor", isEmpty);

    /// <summary>
    /// The image colour of a fuel tank that is empty or not ("@$this.SetFuelTankImageColor(Value.IsEmpty)").
    /// </summary>
    public static void SetBoolB(View view, bool isEmpty) => view.AttachedValues().Set("FuelTankImageColor", isEmpty);

    /// <summary>
    /// The orientation of a stack ("@$this.SetOrientation(IsVertical)").
    /// </summary>
    public static void SetBoolC(View view, bool isVertical) => view.AttachedValues().Set("Orientation", isVertical);

    /// <summary>
    /// Whether a stack animates its layout changes ("@$this.SetAnimateLayoutChanges(AnimateLayoutChanges)").
    /// </summary>
    public static void SetBoolD(View view, bool animate) => view.AttachedValues().Set("AnimateLayoutChanges", animate);

    /// <summary>
    /// The object a source stands for: its value, or what the value wraps when unwrap is set.
    /// </summary>
    public static object? ResolveTarget(ObjectSource source, bool unwrap) => unwrap ? source.Value.UnwrapRaw() : source.Value;

    /// <summary>
    /// Shows the view, or makes it gone.
    /// </summary>
    public static void SetVisibility(View view, bool visible) => SetVisible(view, visible);

    /// <summary>
    /// Whether a text view redraws when its text changes.
    /// </summary>
    public static void SetInvalidateOnTextChanged(View view, bool invalidate) => view.AttachedValues().Set("InvalidateOnTextChanged", invalidate);

    /// <summary>
    /// The smallest text size a text view shrinks its text to, with the style the size is taken in.
    /// </summary>
    public static void SetMinTextSize(View view, int? size, CountStyle style)
    {
        var values = view.AttachedValues();
        values.Set("MinTextSize", size);
        values.Set("MinTextSizeStyle", style);
    }

    /// <summary>
    /// The status icon of an activity ("@$this.SetStatusIcon(Status)").
    /// </summary>
    public static void SetStatusIcon(View view, StatusKind? status) => view.AttachedValues().Set("StatusIcon", status?.Icon);

    /// <summary>
    /// The status indicator of a staking activity.
    /// </summary>
    public static void UpdateStatusIndicator(View view, StatusKind? status) => view.AttachedValues().Set("StatusIndicator", status?.Icon);

    /// <summary>
    /// The icon the view shows blurred, drawn with the load options; flag is kept with it.
    /// </summary>
    public static void BlurredImage(View view, IconSource? icon, IconLoadOptions? options, bool flag)
    {
        SetIcon(view, icon, options, flag);
        view.AttachedValues().Set("IconBlurred", true);
    }

    public static void SetIcon(View view, IconSource? icon) => SetIcon(view, icon, null, false);

    /// <summary>
    /// Whether the view's content sits at the top centre ("@$this.SetTopCenterGravity(IsSingleCoin)").
    /// </summary>
    public static void SetTopCenterGravity(View view, bool topCenter) => view.AttachedValues().Set("TopCenterGravity", topCenter);

    /// <summary>
    /// Whether an input view draws no outline ("@$this.HideStroke(HideStroke)").
    /// </summary>
    public static void HideStroke(View view, bool hide) => view.AttachedValues().Set("HideStroke", hide);

    /// <summary>
    /// The style of a button action ("@$this.SetButtonActionStyle(Style)").
    /// </summary>
    public static void SetButtonActionStyle(View view, StyleValue style) => view.AttachedValues().Set("ButtonActionStyle", style);

    /// <summary>
    /// The visibility of a view as Android numbers it: visible for true, gone otherwise.
    /// </summary>
    public static int ToVisibility(bool? visible) => (int)(visible == true ? ViewStates.Visible : ViewStates.Gone);

    /// <summary>
    /// The data a chart view draws ("@$this.SetLineChartDataSource(…)"); flag is kept with it.
    /// </summary>
    public static void SetSource(View view, BindingDataSource? source, bool flag)
    {
        var values = view.AttachedValues();
        values.Set("LineChartDataSource", source);
        values.Set("LineChartDataSourceFlag", flag);
    }

    /// <summary>
    /// The pool whose rewards a chart view draws ("@$this.SetLineChartDataSource(PoolInfo)").
    /// </summary>
    public static void SetSource(View view, PoolInfo? pool) => view.AttachedValues().Set("LineChartDataSource", pool);

    /// <summary>
    /// The pool whose bonus a view shows ("@$this.SetBonusDataSource(PoolInfo)").
    /// </summary>
    public static void SetValueKind(View view, PoolInfo? pool) => view.AttachedValues().Set("BonusDataSource", pool);

    /// <summary>
    /// The background of a tab ("@$this.SetTabBackground(IsTotalAllocationByWallets)").
    /// </summary>
    public static void SetNullableFlag(View view, bool? selected) => SetFlag(view, selected);

    /// <summary>
    /// The text colour of a tab ("@$this.SetTabTextColor(IsTotalAllocationByWallets)").
    /// </summary>
    public static void SetNullableState(View view, bool? selected) => SetState(view, selected);

    /// <summary>
    /// The text colour of an active or inactive item ("@$this.SetActiveTextColor(IsActive)").
    /// </summary>
    public static void SetBooleanFlag(View view, bool isActive) => view.AttachedValues().Set("ActiveTextColor", isActive);

    public static void SetBooleanValue(View view, bool value) => view.AttachedValues().Set("BooleanValue", value);

    /// <summary>
    /// The background of a tab that is the selected one or not ("@$this.SetTabBackground(…)").
    /// </summary>
    public static void SetFlag(View view, bool? selected) => view.AttachedValues().Set("TabBackground", selected);

    /// <summary>
    /// The icon at the end of an input ("@$this.SetEndIcon(EndIcon)").
    /// </summary>
    public static void SetMemberValue(View view, IconSource icon) => view.AttachedValues().Set("EndIcon", icon);

    /// <summary>
    /// The input type of an input view ("@$this.SetInputType(Flags)").
    /// </summary>
    public static void SetFlags(View view, EnumFlags<ViewFlag> flags) => view.AttachedValues().Set("InputType", flags);

    /// <summary>
    /// The status of a staking pool the view shows.
    /// </summary>
    public static void SetStatus(View view, PoolStatusValue status) => view.AttachedValues().Set("PoolStatus", status);

    /// <summary>
    /// Sets a chart view up as the staking line chart ("@$this.ConfigureStakingLinearChart(true)").
    /// </summary>
    public static void Setup(View view, bool flag)
    {
        var values = view.AttachedValues();
        values.Set("Chart", "StakingLinearChart");
        values.Set("ChartFlag", flag);
    }

    /// <summary>
    /// Sets a chart view up as the staking pool bar chart ("@$this.ConfigureStakingPoolBarChart()").
    /// </summary>
    public static void Release(View view) => view.AttachedValues().Set("Chart", "StakingPoolBarChart");

    /// <summary>
    /// The data a bar chart view draws ("@$this.SetBarChartDataSource(SelectedDailyData)").
    /// </summary>
    public static void ApplySelectedData(View view, BindingDataSource? data) => view.AttachedValues().Set("BarChartDataSource", data);

    /// <summary>
    /// The background of an offer that is the best one or not ("@$this.SetOfferBackground(IsBestOffer)").
    /// </summary>
    public static void SetBestOffer(View view, bool isBestOffer) => view.AttachedValues().Set("OfferBackground", isBestOffer);

    /// <summary>
    /// The text of a text view ("@$this.SetText(Description)").
    /// </summary>
    public static void Bind(View view, LocalizedString text) => SetCommandTarget(view, text);

    /// <summary>
    /// The border colour of a stack (an Android colour int), none for null.
    /// </summary>
    public static void UpdateBorderColor(View view, int? color) => view.AttachedValues().Set("BorderColor", color);

    /// <summary>
    /// Loads the icon into the view ("@$this.SetIcon(NetworkIcon)").
    /// </summary>
    public static void LoadIcon(this View view, IconSource? icon) => SetIcon(view, icon, null, false);

    /// <summary>
    /// Loads an asset's icon, of whichever chain, into the view ("@$this.SetIcon(Icon)").
    /// </summary>
    public static void LoadAssetMultiChain(this View view, IconSource? icon, IconLoadOptions? options, bool flag) => SetIcon(view, icon, options, flag);

    public static void LoadAssetMultiChain(this View view, IconSource? icon, bool flag) => SetIcon(view, icon, null, flag);

    public static void LoadAssetMultiChain(this View view, IconSource? icon) => SetIcon(view, icon, null, false);

    /// <summary>
    /// Loads the icon of a video into the view ("@$this.SetIcon(PlayVideoIcon, true)").
    /// </summary>
    public static void LoadVideo(this View view, IconSource? icon) => SetIcon(view, icon, null, true);

    /// <summary>
    /// Loads the image into the view ("@$this.SetIcon(Image)").
    /// </summary>
    public static void LoadImage(this View view, IconSource? image) => SetIcon(view, image, null, false);

    /// <summary>
    /// The model the view shows, by its uri ("@$this.Model(ModelUri)").
    /// </summary>
    public static void LoadImageWithItem(this View view, string? modelUri) => view.AttachedValues().Set("Model", modelUri);

    /// <summary>
    /// Another name of SetIcon the bindings call.
    /// </summary>
    public static void Apply(View view, IconSource? icon, IconLoadOptions? options, bool flag) => SetIcon(view, icon, options, flag);

    /// <summary>
    /// The text colour of a tab that is the selected one or not ("@$this.SetTabTextColor(…)").
    /// </summary>
    public static void SetState(View view, bool? selected) => view.AttachedValues().Set("TabTextColor", selected);

    /// <summary>
    /// The data a pie chart view draws ("@$this.SetPieChartDataSource(TotalAllocationData)").
    /// </summary>
    public static void SetAllocationData(View view, BindingDataSource? data) => view.AttachedValues().Set("PieChartDataSource", data);

    /// <summary>
    /// Sets a chart view up as the staking pie chart ("@$this.ConfigureStakingPieChart()").
    /// </summary>
    public static void Initialize(View view) => view.AttachedValues().Set("Chart", "StakingPieChart");

    /// <summary>
    /// The icon the view shows, tinted by the load options ("@$this.SetIcon(Icon)").
    /// </summary>
    public static void SetIconColorFilter(View view, IconSource? icon, IconLoadOptions? options, bool flag) => SetIcon(view, icon, options, flag);

    /// <summary>
    /// Shows the view, or makes it gone.
    /// </summary>
    public static void SetComponentVisibility(View view, bool visible) => SetVisible(view, visible);

    /// <summary>
    /// The colour of a probability text by its level ("@$this.SetProbabilityTextColor(ProbabilityLevel)").
    /// </summary>
    public static void ApplyProbabilityLevel(View view, ProbabilityLevel level) => view.AttachedValues().Set("ProbabilityTextColor", level);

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
