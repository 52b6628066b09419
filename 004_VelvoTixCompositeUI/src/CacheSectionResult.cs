/*
 * Holds a typed section alongside a separate raw object, which ToSection returns instead of the
 * typed value.
 */
using System.Runtime.CompilerServices;

namespace VelvoTix.CompositeUI;

public readonly struct CacheSectionResult<T> where T : class
{
    public readonly T Section;
    private readonly object _sectionRaw;

    /// <summary>
    /// Uses the section itself as the raw object, so ToSection returns Section.
    /// </summary>
    public CacheSectionResult(T section) : this(section, section)
    {
    }

    public CacheSectionResult(T section, object sectionRaw)
    {
        Should.NotBeNull(section, nameof(section));
        Should.NotBeNull(sectionRaw, nameof(sectionRaw));
        Section = section;
        _sectionRaw = sectionRaw;
    }

    public object ToSection() => _sectionRaw;
}
