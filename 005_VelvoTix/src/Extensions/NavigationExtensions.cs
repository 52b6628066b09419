using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Navigation;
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

    /// <summary>
    /// Completes when every navigation of the results has closed.
    /// </summary>
    public static Task WaitCloseAsync(this PooledReadOnlyList<NavigationResult> results, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
        WaitAsync(results, static (d, id, m, c) => d.WaitCloseNavigationAsync(id, m, c), metadata, cancellationToken);

    /// <summary>
    /// Completes when every navigation of the results has begun closing.
    /// </summary>
    public static Task WaitClosingAsync(this PooledReadOnlyList<NavigationResult> results, IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default) =>
        WaitAsync(results, static (d, id, m, c) => d.WaitClosingNavigationAsync(id, m, c), metadata, cancellationToken);

    private static Task WaitAsync(PooledReadOnlyList<NavigationResult> results, Func<INavigationDispatcher, string, IReadOnlyMetadataContext?, CancellationToken, Task> wait,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (results.Count == 0)
            return Task.CompletedTask;
        var dispatcher = IDordelixService<INavigationDispatcher>.Instance;
        var tasks = new Task[results.Count];
        for (var i = 0; i < tasks.Length; i++)
            tasks[i] = wait(dispatcher, results[i].NavigationId, metadata, cancellationToken);
        return Task.WhenAll(tasks);
    }
}
