/*
 * A section with OnConfiguring and OnConfigured hooks that may replace an observable collection
 * configuration of objects; both defaults return the configuration they are given, unchanged.
 */
using VelvoTix.Collections;
using VelvoTix.Common;

namespace VelvoTix.CompositeUI.Interfaces;

public interface IShellConfigurationHandler : ISection
{
    ObservableCollectionConfiguration<object, UnitRef> OnConfiguring(ObservableCollectionConfiguration<object, UnitRef> configuration) => configuration;

    ObservableCollectionConfiguration<object, UnitRef> OnConfigured(ObservableCollectionConfiguration<object, UnitRef> configuration) => configuration;
}
