/*
 * Request with no state, reachable only through the single shared Instance because its constructor
 * is private.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class SectionFlagRequest : ISectionApiRequest<SectionFlagRequest, bool>, IApiRequestBase, IAsyncApiRequestBase
{
    #region Fields

    public static readonly SectionFlagRequest Instance = new();

    #endregion

    #region Constructors

    private SectionFlagRequest()
    {
    }

    #endregion
}
