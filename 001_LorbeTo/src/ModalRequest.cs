/*
 * Describes a bottom-sheet section request whose kind and presentation are fixed by the factory
 * that builds it. Create gives a modal alert, CreateWithPresentation a confirmation with its
 * confirm text set, and CreateSheet an info sheet. Title, secondary text and description are fixed
 * at construction, while the confirm text and icon stay mutable through their setters.
 */
using LorbeTo.Localization;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class ModalRequest : ISectionApiRequest<ModalRequest, bool>, IBottomSheetRequest, IModalSectionRequest
{
    private readonly SectionType2 _kind;
    private readonly LocalizedString _title;
    private readonly LocalizedString _description;
    private readonly LocalizedString _secondaryText;
    private readonly PresentationKind _presentation;
    /// <summary>
    /// Left at its default unless set; of the factories, only CreateWithPresentation sets it during
    /// creation.
    /// </summary>
    private LocalizedString _confirmText;
    /// <summary>
    /// Set after construction as the confirm text is: only a notice or an alert given one has an icon.
    /// </summary>
    private Icon2 _icon;

    /// <summary>
    /// The parameters put secondary text before description, and every factory passes them in that
    /// order.
    /// </summary>
    private ModalRequest(SectionType2 kind, LocalizedString title, LocalizedString secondaryText, LocalizedString description, PresentationKind presentation)
    {
        _kind = kind;
        _title = title;
        _secondaryText = secondaryText;
        _description = description;
        _presentation = presentation;
    }

    public SectionType2 GetKind() => _kind;

    public LocalizedString GetTitle() => _title;

    public LocalizedString GetDescription() => _description;

    public LocalizedString GetConfirmText() => _confirmText;

    public void SetConfirmText(LocalizedString confirmText) => _confirmText = confirmText;

    public LocalizedString GetSecondaryText() => _secondaryText;

    public Icon2 GetIcon() => _icon;

    public void SetIcon(Icon2 icon) => _icon = icon;

    public PresentationKind GetPresentation() => _presentation;

    /// <summary>
    /// Every instance reports itself as a bottom sheet, so IsModal alone tells the presentations
    /// apart.
    /// </summary>
    public bool IsBottomSheet => true;

    public bool IsModal => GetPresentation() == PresentationKind.Modal;

    public static ModalRequest Create(LocalizedString title, LocalizedString secondaryText, LocalizedString description) =>
        new(SectionType2.Alert, title, secondaryText, description, PresentationKind.Modal);

    /// <summary>
    /// A null presentation falls back to PresentationKind.Default, so a confirmation is modal only
    /// when Modal is passed explicitly.
    /// </summary>
    public static ModalRequest CreateWithPresentation(LocalizedString title, LocalizedString secondaryText, LocalizedString description, PresentationKind? presentation,
        LocalizedString confirmText)
    {
        ModalRequest request = new(SectionType2.Confirm, title, secondaryText, description, presentation ?? PresentationKind.Default);
        request.SetConfirmText(confirmText);
        return request;
    }

    public static ModalRequest CreateSheet(LocalizedString title, LocalizedString secondaryText, LocalizedString description) =>
        new(SectionType2.Info, title, secondaryText, description, PresentationKind.Sheet);
}
