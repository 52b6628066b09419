/*
 * Section request for opening a handler on a required address and an optional coin, resolving to
 * bool.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class OpenHandlerAddressRequest : IHasNestedSectionApiRequest<OpenHandlerAddressRequest, bool>, IApiRequestBase, IAsyncApiRequestBase, IHasOpenHandlerSectionApiRequest<bool>
{
    public OpenHandlerAddressRequest(Address address, Coin? currency)
    {
        Should.NotBeNull(address, "address");
        Address = address;
        Currency = currency;
    }

    public Address Address { get; }

    public Coin? Currency { get; }

    /// <summary>
    /// Builds a fresh AddressWorkflowRequest from the same address and coin on every call; metadata
    /// is ignored and the result is never null.
    /// </summary>
    public ISectionApiRequest<bool>? TryGetWorkflowSectionRequest(IReadOnlyMetadataContext? metadata) => new AddressWorkflowRequest(Address, Currency);
}
