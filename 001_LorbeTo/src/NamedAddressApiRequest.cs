using VelvoTix.Api.Interfaces;

internal sealed class NamedAddressApiRequest(Address address, string message) : ApiRequestBase2, INetworkRequest,
    IApiRequestBase<ApiOwner, NamedAddressApiRequest, ValueTask<ApiResult>>
{
    public Address GetAddress() => address;

    public string GetName() => message;

    /// <summary>
    /// The cast throws if the address does not implement INetworkRequest.
    /// </summary>
    public Network2 Network => GetAddress().Network;

    /// <summary>Whether the address is on one of the selnerex chains (relaychain, matrixchain).</summary>
    public bool IsSelnerex() => Network.Id.StartsWith("selnerex-", StringComparison.Ordinal);
}
