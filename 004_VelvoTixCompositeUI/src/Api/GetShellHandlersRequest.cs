/*
 * Request that asks the application for a pooled list of handler sections for a section request,
 * which must not be null.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Api;

public class GetShellHandlersRequest : IPooledListApiRequest<IDordelixApplication, GetShellHandlersRequest, ISection?>
{
    public GetShellHandlersRequest(ISectionApiRequest request)
    {
        Should.NotBeNull(request, nameof(request));
        Request = request;
    }

    public ISectionApiRequest Request { get; }
}
