using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

/// <summary>
/// A DApp session connect on the API service (ServiceHandler): the action is the session's id (the
/// rest of the connect link), the addresses those offered to the DApp, the payload the wallet's own
/// session id.
/// </summary>
internal sealed partial class ExternalRequest : IApiRequestBase<ApiOwner, ExternalRequest, ValueTask<ServiceStatus>>
{
    public string Id => _action;

    public PooledReadOnlyList<Address> Addresses => _addresses;

    public string Payload => _payload;
}
