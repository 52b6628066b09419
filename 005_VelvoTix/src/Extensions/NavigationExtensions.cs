using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Navigation;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation.Api;
using VelvoTix.Navigation.Enums;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.Views.Interfaces;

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
    /// The view of type TView that shows the view model: the given one, or else the target of the
    /// latest open navigation of the type; null when no such view is shown.
    /// </summary>
    public static ValueTask<TView?> GetActiveViewAsync<TView>(this INavigationDispatcher navigationDispatcher, NavigationType navigationType, object? viewModel,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) where TView : class
    {
        cancellationToken.ThrowIfCancellationRequested();
        if (viewModel == null)
        {
            using var entries = navigationDispatcher.GetNavigationEntries(navigationType, metadata, cancellationToken);
            INavigationEntry? latest = null;
            foreach (var entry in entries)
            {
                if (!entry.IsPending && (latest == null || entry.Timestamp > latest.Timestamp))
                    latest = entry;
            }

            viewModel = latest?.Target;
            if (viewModel == null)
                return default;
        }

        if (viewModel is TView target)
            return new ValueTask<TView?>(target);
        using var views = IDordelixService<IViewManager>.Instance.GetViewsByViewModel(viewModel, metadata, cancellationToken);
        foreach (var view in views)
        {
            if (view.Target is TView viewTarget)
                return new ValueTask<TView?>(viewTarget);
        }

        return default;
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
