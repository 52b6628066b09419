/*
 * Pooled-list API request to the application that yields error infos for a single source object.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Api;

public readonly struct GetAppErrorsRequest : IPooledListApiRequest<IDordelixApplication, GetAppErrorsRequest, IAppErrorInfo>
{
    public readonly object Source;

    public GetAppErrorsRequest(object source)
    {
        // A null source is rejected at construction.
        Should.NotBeNull(source);
        Source = source;
    }
}
