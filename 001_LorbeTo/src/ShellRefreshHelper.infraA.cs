internal static partial class ShellRefreshHelper
{
    /// <summary>Whether a shared task may be started again: none yet, or the last one ended.</summary>
    public static bool IsNullOrCompleted(Task? task) => task == null || task.IsCompleted;
}
