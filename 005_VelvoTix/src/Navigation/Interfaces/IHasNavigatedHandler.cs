using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Navigation.Interfaces;

/// <summary>
/// A navigation target told when a navigation to or from it completed.
/// </summary>
public interface IHasNavigatedHandler
{
    void OnNavigatedFrom(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? toTarget, IReadOnlyMetadataContext? metadata);

    void OnNavigatedTo(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? fromTarget, IReadOnlyMetadataContext? metadata);
}
