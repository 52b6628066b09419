using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Navigation.Interfaces;

/// <summary>
/// A navigation target that may refuse a navigation to or from it.
/// </summary>
public interface IHasNavigationCondition
{
    ValueTask<bool> CanNavigateFromAsync(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? toTarget,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken);

    ValueTask<bool> CanNavigateToAsync(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, object? fromTarget,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken);
}
