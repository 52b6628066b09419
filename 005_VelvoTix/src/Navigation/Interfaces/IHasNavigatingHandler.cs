using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Navigation.Interfaces;

/// <summary>
/// A navigation target told when a navigation to or from it begins.
/// </summary>
public interface IHasNavigatingHandler
{
    void OnNavigatingFrom(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? toTarget, IReadOnlyMetadataContext? metadata);

    void OnNavigatingTo(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? fromTarget, IReadOnlyMetadataContext? metadata);
}
