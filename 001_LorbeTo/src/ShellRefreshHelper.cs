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

    /// <summary>Whether a task ended with an error.</summary>
    public static bool IsFaulted(Task task) => task.IsFaulted;
}
