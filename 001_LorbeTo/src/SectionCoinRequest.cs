/*
 * Section API request carrying one section source, stored without a null check and returned by
 * GetSource.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class SectionCoinRequest : ISectionApiRequest<SectionCoinRequest, Unit>, IAsyncApiRequestBase
{
    private readonly SectionSource _source;

    public SectionCoinRequest(SectionSource source)
    {
        _source = source;
    }

    public SectionSource GetSource()
    {
        return _source;
    }
}
