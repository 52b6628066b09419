/*
 * Marks an API request as a section request; IsSectionRequest always answers true.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal interface ISectionRequest : ISectionApiRequest, IApiRequestBase
{
    #region Methods

    public bool IsSectionRequest() => true;

    #endregion
}
