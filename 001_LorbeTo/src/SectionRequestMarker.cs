/*
 * Provides one shared marker request for sections whose visibility and enabled state are always
 * true; the private constructor leaves Instance as the only object.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class SectionRequestMarker : ISectionApiRequest<SectionRequestMarker, IDecorable<SectionOwner>>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase, ISectionMarker, IRequestMarker
{
    public static readonly SectionRequestMarker Instance = new();

    private SectionRequestMarker()
    {
    }

    public bool IsVisible => true;

    public bool IsEnabled => true;
}
