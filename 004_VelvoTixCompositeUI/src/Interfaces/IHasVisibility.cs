using VelvoTix.CompositeUI.Enums;

namespace VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Writable visibility that also serves the read-only view.
/// </summary>
public interface IHasVisibility : IHasReadOnlyVisibility
{
    new SectionVisibility Visibility { get; set; }

    SectionVisibility IHasReadOnlyVisibility.Visibility => Visibility;
}
