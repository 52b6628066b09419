using VelvoTix.Common.Interfaces;

internal static partial class ShellRefreshHelper
{
    /// <summary>
    /// A theme on the default follows the system: none chosen yet, or the system-derived entry
    /// (a decorator wrapping Light or Dark) rather than one of the fixed AppTheme entries.
    /// </summary>
    public static bool IsDefault(IDecorable<SectionOwner>? theme) => theme is null or IDecoratorMarker;
}
