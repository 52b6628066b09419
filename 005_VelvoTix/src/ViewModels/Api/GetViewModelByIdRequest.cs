/*
 * Request value that carries a required string id, reachable both as Id and, through explicit
 * IHasReadOnlyValue, as Value.
 */
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.ViewModels.Api;

public readonly struct GetViewModelByIdRequest :
    IGetViewModelApiRequest<GetViewModelByIdRequest, object?>,
    IHasId<string>,
    IHasReadOnlyValue<string>
{
    public GetViewModelByIdRequest(string id)
    {
        Should.NotBeNull(id, nameof(id));
        Id = id;
    }

    public string Id { get; }

    #region Implementation of interfaces

    /// <summary>
    /// Only callers holding the struct as IHasReadOnlyValue&lt;string&gt; see this Value.
    /// </summary>
    string IHasReadOnlyValue<string>.Value => Id;

    #endregion
}
