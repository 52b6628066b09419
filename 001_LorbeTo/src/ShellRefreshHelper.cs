using VelvoTix.Common.Interfaces;

/// <summary>
/// Small helpers the app's screens share.
/// </summary>
internal static partial class ShellRefreshHelper
{
    /// <summary>The local time now.</summary>
    public static DateTime Now() => DateTime.Now;

    /// <summary>The local time now (Now under the name other files use).</summary>
    public static DateTime GetNow() => Now();

    /// <summary>The UTC time now.</summary>
    public static DateTime UtcNow() => DateTime.UtcNow;

    /// <summary>A page counts as verified when it is served over https.</summary>
    public static bool IsTrustedUrl(string? url) => url != null && url.StartsWith("https://", StringComparison.OrdinalIgnoreCase);

    /// <summary>The larger of two amounts.</summary>
    public static Singulink.Numerics.BigDecimal Max(Singulink.Numerics.BigDecimal x, Singulink.Numerics.BigDecimal y) => Singulink.Numerics.BigDecimal.Max(x, y);

    /// <summary>Whether the two networks are the same network: their ids (of type T) are equal.</summary>
    public static bool IsSameNetwork<T>(Network2 network, Network2 other) =>
        EqualityComparer<T>.Default.Equals(((IHasId<T>)network).Id, ((IHasId<T>)other).Id);

    /// <summary>Whether the two items have the same id (of type T).</summary>
    public static bool HasSameId<T>(IHasId<T> item, IHasId<T> other) => EqualityComparer<T>.Default.Equals(item.Id, other.Id);

    /// <summary>Whether both are the same item by id (both null counts as the same).</summary>
    public static bool IdEquals<T>(VelvoTix.Common.Interfaces.IHasId<T>? x, VelvoTix.Common.Interfaces.IHasId<T>? y) =>
        ReferenceEquals(x, y) || x != null && y != null && EqualityComparer<T>.Default.Equals(x.Id, y.Id);
}
