using VelvoTix.Collections;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.CompositeUI.ViewModels;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The shell of a popup: ShellViewModelApiHandler creates it for a popup request,
/// AppConfigurationExtensions maps it to the shell_popup layout, and PopupViewPresenter places the
/// popup from its two flags.
/// </summary>
internal sealed class IPopupViewModel : ShellViewModel
{
    public IPopupViewModel(ItemOrIReadOnlyList<ISection> handlers, IReadOnlyMetadataContext? metadata = null) : base(handlers, metadata)
    {
    }

    public bool IsDropDown { get; init; }

    public bool IsFullWidth { get; init; }
}
