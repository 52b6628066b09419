using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Navigation.Interfaces;

/// <summary>
/// A navigation target that may refuse to be closed.
/// </summary>
public interface IHasCloseNavigationCondition
{
    ValueTask<bool> CanCloseAsync(INavigationDispatcher navigationDispatcher, INavigationContext navigationContext, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken);
}
