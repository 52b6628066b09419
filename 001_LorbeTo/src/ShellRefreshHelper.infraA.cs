internal static partial class ShellRefreshHelper
{
    /// <summary>Whether a shared task may be started again: none yet, or the last one ended.</summary>
    public static bool IsNullOrCompleted(Task? task) => task == null || task.IsCompleted;

    /// <summary>Whether both are the same item by id (both null counts as the same).</summary>
    public static bool IdEquals<T>(VelvoTix.Common.Interfaces.IHasId<T>? x, VelvoTix.Common.Interfaces.IHasId<T>? y) =>
        ReferenceEquals(x, y) || x != null && y != null && EqualityComparer<T>.Default.Equals(x.Id, y.Id);
}
