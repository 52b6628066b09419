internal static partial class ShellRefreshHelper
{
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
}
