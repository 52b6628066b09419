/*
 * Section whose visibility can be read, though this contract offers no setter.
 */
using VelvoTix.CompositeUI.Enums;

namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IHasReadOnlyVisibility : ISection
    {
        SectionVisibility Visibility { get; }
    }
}
