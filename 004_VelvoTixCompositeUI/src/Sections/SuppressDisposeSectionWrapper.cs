/*
 * Wraps a section object and adds a Dispose method that does nothing.
 */
namespace VelvoTix.CompositeUI.Sections;

public class SuppressDisposeSectionWrapper : SectionWrapperBase
{
    public SuppressDisposeSectionWrapper(object section) : base(section)
    {
    }

    public void Dispose()
    {
    }
}
