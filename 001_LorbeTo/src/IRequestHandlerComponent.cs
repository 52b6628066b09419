/*
 * Handler contract for requests whose result comes back as a ValueTask, with a default way to read
 * a request's network status.
 */
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;

internal interface IRequestHandlerComponent<TRequest, TResult, TArg1, TArg2> : IApiHandlerComponent<ApiOwner, TRequest, ValueTask<TResult>>, ISupportApiHandlerComponent<ApiOwner, TRequest>
    where TRequest : IApiRequestBase<ApiOwner, TRequest, ValueTask<TResult>>
{
    /// <summary>
    /// Takes the status from the settings of the address's network, or else of the request's
    /// network; any other request gives null, and message is not changed.
    /// </summary>
    protected ApiStatus? GetStatus(TRequest request, ref string message)
    {
        if (request is IAddressRequest addressRequest)
            return addressRequest.Address.Network.GetSettings().Status;
        if (request is INetworkRequest networkRequest)
            return networkRequest.Network.GetSettings().Status;
        return null;
    }
}
