using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Api;

/// <summary>
/// TRequest may be null and is passed to the base along with the shell.
/// </summary>
public class GetSectionsRequest<TRequest> : GetSectionsRequestBase<GetSectionsRequest<TRequest>, TRequest> where TRequest : class, ISectionApiRequest
{
    public GetSectionsRequest(ISectionShell shell, TRequest? request = null) : base(shell, request)
    {
    }
}
