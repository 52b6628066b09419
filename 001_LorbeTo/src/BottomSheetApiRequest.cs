/*
 * Carries an immutable request for a section shown as a bottom sheet: the feature setting plus
 * localized back and cancel captions, each set once in the constructor.
 */
using LorbeTo.Localization;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class BottomSheetApiRequest : ISectionApiRequest<BottomSheetApiRequest, ApiFeature2>, IBottomSheetRequest
{
    #region Constructors

    public BottomSheetApiRequest(ApiFeature2 setting, LocalizedString backText, LocalizedString cancelText)
    {
        Setting = setting;
        CancelText = cancelText;
        BackText = backText;
    }

    #endregion

    #region Properties

    public ApiFeature2 Setting { get; }

    public LocalizedString BackText { get; }

    public LocalizedString CancelText { get; }

    /// <summary>
    /// Fixed to true, so no instance of this class can describe a section that is not a bottom
    /// sheet.
    /// </summary>
    public bool IsBottomSheet => true;

    #endregion
}
