using VelvoTix.Common.Interfaces;

internal static partial class ShellRefreshHelper
{
    /// <summary>Whether the two networks are the same network: their ids (of type T) are equal.</summary>
    public static bool IsSameNetwork<T>(Network2 network, Network2 other) =>
        EqualityComparer<T>.Default.Equals(((IHasId<T>)network).Id, ((IHasId<T>)other).Id);
}
