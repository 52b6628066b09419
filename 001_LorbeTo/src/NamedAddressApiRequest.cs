internal sealed class NamedAddressApiRequest(Address address, string message) : ApiRequestBase2, INetworkRequest
{
    public Address GetAddress() => address;

    public string GetName() => message;

    /// <summary>
    /// The cast throws if the address does not implement INetworkRequest.
    /// </summary>
    public Network2 Network => ((INetworkRequest)GetAddress()).Network;
}
