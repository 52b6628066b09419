using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation.Enums;

namespace VelvoTix.Navigation.Interfaces;

/// <summary>
/// One navigation: its target, provider, id, type and mode, with metadata of its own.
/// </summary>
public interface INavigationContext : IMetadataContext
{
    string NavigationId { get; }

    NavigationType NavigationType { get; }

    INavigationProvider NavigationProvider { get; }

    object Target { get; }

    NavigationMode NavigationMode { get; }

    IMetadataContext Metadata => this;
}
