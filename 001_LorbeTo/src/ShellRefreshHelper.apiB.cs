/// <summary>
/// The names the address handlers give IsNullOrFaulted: whether their shared load task must be
/// started (again).
/// </summary>
internal static partial class ShellRefreshHelper
{
    public static bool NeedsReload(Task? task) => IsNullOrFaulted(task);

    public static bool NeedsRestart(Task? task) => IsNullOrFaulted(task);

    public static bool ShouldReload(Task? task) => IsNullOrFaulted(task);
}
