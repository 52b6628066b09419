/*
 * Describes a section by title, description and icon, plus two flags, modal and include-toolbars.
 * Both flags start false and change only through their setters.
 */
using System;
using LorbeTo.Localization;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class ModalSection : ISectionApiRequest<ModalSection, Unit>, ISectionBase, ISectionPresentation, IModalSectionRequest, IDisplayable, ISectionLayout, ISection, IWrapper<object>, IDisposable
{
    public static readonly ModalSection Biometrics;
    public static readonly ModalSection Logo;
    public static readonly ModalSection Details;

    private readonly LocalizedString _title;
    private readonly LocalizedString _description;
    private readonly Icon2 _icon;
    private bool _includeToolbars;
    private bool _isModal;

    public ModalSection(LocalizedString title, LocalizedString description, Icon2 icon)
    {
        _title = title;
        _description = description;
        _icon = icon;
    }

    /// <summary>
    /// Builds the three shared instances once, each marked modal: Biometrics has a title and icon,
    /// Logo has only an icon, and Details has neither.
    /// </summary>
    static ModalSection()
    {
        var biometrics = new ModalSection(I18n.SecureWithBiometrics, default, (Icon2)IconItem.GetStarted());
        biometrics.SetIsModal(true);
        Biometrics = biometrics;

        var logo = new ModalSection(default, default, (Icon2)IconItem.SelnerexMarkWhite());
        logo.SetIsModal(true);
        Logo = logo;

        var details = new ModalSection(default, default, default);
        details.SetIsModal(true);
        Details = details;
    }

    public LocalizedString Description => _description;

    public bool HasDescription => !Description.IsEmpty;

    public LocalizedString Title => _title;

    public Icon2 Icon => _icon;

    public bool IncludeToolbars => _includeToolbars;

    public bool IsModal => _isModal;

    /// <summary>
    /// The setters change the object in place, so calling them on a shared static instance changes
    /// it for every holder.
    /// </summary>
    public void SetIncludeToolbars(bool value) => _includeToolbars = value;

    public void SetIsModal(bool value) => _isModal = value;
}
