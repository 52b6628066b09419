/*
 * Wraps a target as a toolbar section with a toolbar type, a priority that defaults to 0 and a
 * primary flag, all fixed at construction.
 */
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public sealed class ToolbarSectionWrapper : SectionWrapperBase, IPrimaryToolbar
{
    public ToolbarSectionWrapper(ToolbarType toolbarType, object? target, int priority = 0, bool isPrimary = false) : base(target)
    {
        // Only the toolbar type is required.
        Should.NotBeNull(toolbarType, nameof(toolbarType));
        Priority = priority;
        ToolbarType = toolbarType;
        IsPrimary = isPrimary;
    }

    public int Priority { get; }

    public bool IsPrimary { get; }

    public ToolbarType ToolbarType { get; }
}
