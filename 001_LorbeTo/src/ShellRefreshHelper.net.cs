/// <summary>
/// The name the version-check decorator (ApiInitializationDecorator) gives IsNullOrFaulted:
/// whether its shared check must be started (again).
/// </summary>
internal static partial class ShellRefreshHelper
{
    public static bool xsb(Task? task) => IsNullOrFaulted(task);
}
