/*
 * Builds the section collection setup for a composite section. The first InitializeSections call
 * applies the caller-supplied function, and any later call applies a fixed default chain.
 */
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.CompositeUI.ViewModels;

namespace VelvoTix.CompositeUI.Sections;

public class CompositeSection : CompositeSectionBase, ISectionShell
{
    private Func<ObservableCollectionConfiguration<object?, UnitRef>, ObservableCollectionConfiguration<object?, UnitRef>>? _configure;

    public CompositeSection(Func<ObservableCollectionConfiguration<object?, UnitRef>, ObservableCollectionConfiguration<object?, UnitRef>>? configure = null)
    {
        _configure = configure;
    }

    public IShell? Shell { get; set; }

    protected override ObservableCollectionConfiguration<object?, UnitRef> InitializeSections(ObservableCollectionConfiguration<object?, UnitRef> sections)
    {
        // The callback is cleared before it is invoked, so it runs at most once, even if it
        // throws.
        var configure = _configure;
        _configure = null;
        if (configure is not null)
            return configure(sections);

        // The default chain is keyed on ShellViewModel.ObservableProperties and applied in this
        // order: visibility filter, then priority, then flattening.
        return sections.AutoRefreshOnPropertyChangedSection(ShellViewModel.ObservableProperties, null)
            .WithSectionVisibilityFilter(true)
            .WithSectionPriority()
            .FlattenCompositeSection(true);
    }
}
