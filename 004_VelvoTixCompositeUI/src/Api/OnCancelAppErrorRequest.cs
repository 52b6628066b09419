/*
 * Two read-only request structs, each declaring IBoolApiRequest over IDordelixApplication with
 * itself as the second type argument; one carries an error info, the other a source object and
 * action id, and every argument goes through Should.NotBeNull before being stored.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Api;

public readonly struct OnCancelAppErrorRequest :
    IBoolApiRequest<IDordelixApplication, OnCancelAppErrorRequest>
{
    public readonly IAppErrorInfo Error;

    public OnCancelAppErrorRequest(IAppErrorInfo error)
    {
        Should.NotBeNull(error, nameof(error));
        Error = error;
    }
}

/// <summary>
/// Names the error by action id and a source object rather than by an error info instance.
/// </summary>
public readonly struct OnCancelAppErrorByIdRequest :
    IBoolApiRequest<IDordelixApplication, OnCancelAppErrorByIdRequest>
{
    public readonly object Source;
    public readonly string ActionId;

    public OnCancelAppErrorByIdRequest(object source, string actionId)
    {
        Should.NotBeNull(source, nameof(source));
        Should.NotBeNull(actionId, nameof(actionId));
        Source = source;
        ActionId = actionId;
    }
}
