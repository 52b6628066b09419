/*
 * Wraps a fixed collection as a hidden composite section whose disposal can also dispose its
 * items.
 */
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public sealed class CompositeSectionRaw : ICompositeSection
{
    public CompositeSectionRaw(IReadOnlyCollection<object> sections, bool disposeSections)
    {
        Should.NotBeNull(sections);
        Sections = sections;
        DisposeSections = disposeSections;
    }

    public bool DisposeSections { get; }

    public IReadOnlyCollection<object> Sections { get; }

    public SectionVisibility CompositeSectionVisibility => SectionVisibility.Hidden;

    /// <summary>
    /// Items are disposed only when DisposeSections is true. The collection itself is disposed
    /// whenever it implements IDisposable.
    /// </summary>
    public void Dispose()
    {
        if (DisposeSections)
        {
            foreach (var section in Sections)
                (section as IDisposable)?.Dispose();
        }

        (Sections as IDisposable)?.Dispose();
    }
}
