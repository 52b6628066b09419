using VelvoTix.Collections;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.CompositeUI.ViewModels;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The shell of a bottom sheet: ShellViewModelApiHandler creates it for a bottom-sheet request and
/// AppConfigurationExtensions maps it to the shell_bottom_sheet layout.
/// </summary>
internal sealed class BottomSheetShellViewModel : ShellViewModel
{
    public BottomSheetShellViewModel(ItemOrIReadOnlyList<ISection> handlers, IReadOnlyMetadataContext? metadata = null) : base(handlers, metadata)
    {
    }

    public bool IsModal { get; init; }
}
