using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Navigation.Interfaces;

/// <summary>
/// A navigation target told when it is being closed and when it closed.
/// </summary>
public interface IHasCloseNavigationHandler
{
    void OnClosing(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, IReadOnlyMetadataContext? metadata);

    void OnClosed(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, IReadOnlyMetadataContext? metadata);
}
