using VelvoTix.Common.Interfaces;

/// <summary>
/// Task checks and waits of the handlers that share one load task between callers. NeedsReload,
/// NeedsRestart and ShouldReload (the address handlers' names) are IsNullOrFaulted: whether the
/// shared task or check must be started (again).
/// </summary>
internal static partial class ShellRefreshHelper
{
    /// <summary>Whether a shared task must be started (again): none yet, or the last one failed.</summary>
    public static bool IsNullOrFaulted(Task? task) => task == null || task.IsFaulted;

    /// <summary>Whether a task ended with an error.</summary>
    public static bool IsFaulted(Task task) => task.IsFaulted;

    /// <summary>Whether there is no task or it has ended.</summary>
    public static bool HasFinished(Task? task) => task == null || task.IsCompleted;

    /// <summary>Whether a shared task may be started again: none yet, or the last one ended.</summary>
    public static bool IsNullOrCompleted(Task? task) => task == null || task.IsCompleted;

    public static bool NeedsReload(Task? task) => IsNullOrFaulted(task);

    public static bool NeedsRestart(Task? task) => IsNullOrFaulted(task);

    public static bool ShouldReload(Task? task) => IsNullOrFaulted(task);

    /// <summary>
    /// A task that ends when the given one ends; its cancellation is swallowed, its other
    /// failures are not.
    /// </summary>
    public static async Task IgnoreCancellation(Task task)
    {
        try
        {
            await task.ConfigureAwait(false);
        }
        catch (OperationCanceledException)
        {
        }
    }

    /// <summary>A task that ends when the given one ends, whatever its outcome: its failure is the waited request's own.</summary>
    public static async Task AwaitSafe(Task task)
    {
        try
        {
            await task.ConfigureAwait(false);
        }
        catch
        {
            // The request's failure is read from the request itself.
        }
    }
}
