/*
 * A shell view model that can skip its base disposal, so a shared instance outlives Dispose calls.
 */
using VelvoTix.Collections;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.ViewModels;

public class MainViewModel : ShellViewModel
{
    private readonly bool _singleton;

    public MainViewModel(bool singleton, ItemOrIReadOnlyList<ISection> sections, IReadOnlyMetadataContext? metadata = null)
        : base(sections, metadata)
    {
        _singleton = singleton;
    }

    public override void Dispose()
    {
        // Singleton instances are cached by the provider and must stay usable afterwards.
        if (!_singleton)
            base.Dispose();
    }
}
