/*
 * Wraps a section object with a fixed integer priority exposed through IHasSectionPriority.
 */
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public sealed class SectionPriorityWrapper(object section, int priority) : SectionWrapperBase(section), IHasSectionPriority
{
    public int Priority { get; } = priority;
}
