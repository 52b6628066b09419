using VelvoTix.CompositeUI.Enums;

namespace VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Sections that never render report Invisible by default.
/// </summary>
public interface IInvisibleSection : IHasReadOnlyVisibility
{
    SectionVisibility IHasReadOnlyVisibility.Visibility => SectionVisibility.Invisible;
}
