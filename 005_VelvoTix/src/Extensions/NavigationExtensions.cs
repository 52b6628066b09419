using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation.Api;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Extensions;

public static class NavigationExtensions
{
    /// <summary>
    /// The target that the navigation leaves or returns to: the latest other open navigation of the
    /// same type, or null when there is none.
    /// </summary>
    public static object? TryGetNextNavigationTarget(this INavigationDispatcher navigationDispatcher, INavigationContext navigationContext,
        IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(navigationContext, nameof(navigationContext));
        using var entries = navigationDispatcher.TryInvoke<INavigationDispatcher, GetNavigationEntriesRequest, PooledReadOnlyList<INavigationEntry>>(
            new GetNavigationEntriesRequest(navigationContext.NavigationType), metadata, cancellationToken);
        INavigationEntry? next = null;
        foreach (var entry in entries)
        {
            if (entry.NavigationId == navigationContext.NavigationId || ReferenceEquals(entry.Target, navigationContext.Target))
                continue;
            if (next == null || entry.Timestamp > next.Timestamp)
                next = entry;
        }

        return next?.Target;
    }
}
