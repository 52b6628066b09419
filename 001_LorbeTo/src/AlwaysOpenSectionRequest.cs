/*
 * A single shared section request whose CanOpen and IsShared are always true. The private
 * constructor leaves Instance as the only object of this type.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class AlwaysOpenSectionRequest : ISectionApiRequest<AlwaysOpenSectionRequest, DeactivationMode>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase, ISectionMarker,
    IRequestMarker
{
    public static readonly AlwaysOpenSectionRequest Instance = new();

    private AlwaysOpenSectionRequest()
    {
    }

    #region Properties

    public bool CanOpen => true;

    public bool IsShared => true;

    #endregion
}
