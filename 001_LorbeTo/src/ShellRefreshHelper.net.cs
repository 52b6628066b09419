/// <summary>
/// The name the version-check decorator (ApiInitializationDecorator) gives IsNullOrFaulted:
/// whether its shared check must be started (again).
/// </summary>
internal static partial class ShellRefreshHelper
{
    public static bool xsb(Task? task) => IsNullOrFaulted(task);
}

internal static partial class ShellRefreshHelper
{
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
