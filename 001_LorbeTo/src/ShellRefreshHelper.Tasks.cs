/// <summary>
/// Task checks of the handlers that share one load task between callers.
/// </summary>
internal static partial class ShellRefreshHelper
{
    /// <summary>Whether a shared task must be started (again): none yet, or the last one failed.</summary>
    public static bool IsNullOrFaulted(Task? task) => task == null || task.IsFaulted;
}
