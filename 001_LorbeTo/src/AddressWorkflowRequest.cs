using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The workflow section of an address, with an optional currency, that OpenHandlerAddressRequest
/// opens; its result is whether the workflow was done.
/// </summary>
internal sealed class AddressWorkflowRequest : ISectionApiRequest<AddressWorkflowRequest, bool>
{
    public AddressWorkflowRequest(Address address, Coin? currency)
    {
        Address = address;
        Currency = currency;
    }

    public Address Address { get; }

    public Coin? Currency { get; }
}
