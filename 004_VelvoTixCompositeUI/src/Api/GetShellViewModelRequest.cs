/*
 * Request that asks for the shell view model for a section request; the constructor rejects a null
 * request.
 */
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.CompositeUI.Api;

public class GetShellViewModelRequest : IGetViewModelApiRequest<GetShellViewModelRequest, IShell>
{
    public GetShellViewModelRequest(ISectionApiRequest request)
    {
        Should.NotBeNull(request, nameof(request));
        Request = request;
    }

    public ISectionApiRequest Request { get; }
}
