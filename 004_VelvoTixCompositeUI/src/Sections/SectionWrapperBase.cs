/*
 * Base for section wrappers that rejects a null section at construction and exposes it as Target.
 */
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public abstract class SectionWrapperBase : ISectionWrapper
{
    protected SectionWrapperBase(object section)
    {
        Should.NotBeNull(section, nameof(section));
        Target = section;
    }

    public object Target { get; init; }
}
