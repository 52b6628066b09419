/*
 * Describes a section that holds child sections, with Flatten defaulting to true.
 */
using VelvoTix.CompositeUI.Enums;

namespace VelvoTix.CompositeUI.Interfaces;

public interface ICompositeSection : ISection
{
    IReadOnlyCollection<object> Sections { get; }

    SectionVisibility CompositeSectionVisibility { get; }

    bool Flatten => true;
}
