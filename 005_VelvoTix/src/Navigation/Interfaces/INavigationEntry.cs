using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation.Enums;

namespace VelvoTix.Navigation.Interfaces;

/// <summary>
/// A navigation that is open: its target and when it was shown.
/// </summary>
public interface INavigationEntry : IMetadataContext
{
    string NavigationId { get; }

    NavigationType NavigationType { get; }

    INavigationProvider NavigationProvider { get; }

    object Target { get; }

    long Timestamp { get; }

    bool IsPending { get; }
}
