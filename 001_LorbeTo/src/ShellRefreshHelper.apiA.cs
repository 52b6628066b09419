using VelvoTix.Common.Interfaces;

internal static partial class ShellRefreshHelper
{
    /// <summary>Whether the two networks are the same network: their ids (of type T) are equal.</summary>
    public static bool IsSameNetwork<T>(Network2 network, Network2 other) =>
        EqualityComparer<T>.Default.Equals(((IHasId<T>)network).Id, ((IHasId<T>)other).Id);

    /// <summary>Whether the two items have the same id (of type T).</summary>
    public static bool HasSameId<T>(IHasId<T> item, IHasId<T> other) => EqualityComparer<T>.Default.Equals(item.Id, other.Id);

    /// <summary>Whether there is no task or it has ended.</summary>
    public static bool HasFinished(Task? task) => task == null || task.IsCompleted;
}
