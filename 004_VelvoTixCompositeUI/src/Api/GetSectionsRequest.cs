using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Api;

/// <summary>
/// The request is passed to the base along with the shell; neither may be null.
/// </summary>
public class GetSectionsRequest<TRequest> : GetSectionsRequestBase<GetSectionsRequest<TRequest>, TRequest> where TRequest : class, ISectionApiRequest
{
    public GetSectionsRequest(ISectionShell shell, TRequest request) : base(shell, request)
    {
    }
}
