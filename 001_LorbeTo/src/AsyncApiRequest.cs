/*
 * Async API request that holds a non-null cxw, checked on construction and kept unchanged.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal sealed class AsyncApiRequest : u, IApiRequestBase, IAsyncApiRequestBase
{
    private readonly cxw _request;

    public AsyncApiRequest(cxw request)
    {
        Should.NotBeNull(request, "request");
        _request = request;
    }
}
