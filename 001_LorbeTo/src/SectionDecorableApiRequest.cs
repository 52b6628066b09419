/*
 * Section request typed to IDecorable<CurrencyBase>, used through its static Home instance.
 */
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class SectionDecorableApiRequest : ISectionApiRequest<SectionDecorableApiRequest, IDecorable<CurrencyBase>>
{
    static internal SectionDecorableApiRequest Home = new ();

    private SectionDecorableApiRequest()
    {
    }
}
