/*
 * Section request with a Unit result, used through its static Status instance.
 */
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class SectionUnitApiRequest : ISectionApiRequest<SectionUnitApiRequest, Unit>
{
    static internal SectionUnitApiRequest Status = new ();

    private SectionUnitApiRequest()
    {
    }
}
