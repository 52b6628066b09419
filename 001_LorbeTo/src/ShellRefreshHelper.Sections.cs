using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;

internal static partial class ShellRefreshHelper
{
    /// <summary>The section wrapped with the given visibility (null keeps the section's own).</summary>
    public static ISection Wrap(ISection section, SectionVisibility? visibility) => section.WithVisibility(visibility);
}
