/*
 * Section request for an address and a coin whose nested workflow section is a BottomSheetRequest4
 * built from the same pair; it opens with the coin as its handler.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class WorkflowSectionRequest2 : IHasNestedSectionApiRequest<WorkflowSectionRequest2, bool>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase, IHasOpenHandlerSectionApiRequest<bool>
{
    private readonly Address _address;
    private readonly Coin _contract;

    /// <summary>
    /// Only the address is checked for null; contract is stored and passed on as it is.
    /// </summary>
    public WorkflowSectionRequest2(Address address, Coin contract)
    {
        Should.NotBeNull(address, "address");
        _address = address;
        _contract = contract;
    }

    public Address Address => _address;

    /// <summary>
    /// The stored coin is exposed as the open handler and is also passed to each nested request.
    /// </summary>
    public Coin OpenHandler => _contract;

    /// <summary>
    /// Each call builds a new BottomSheetRequest4 from the same address and coin.
    /// </summary>
    public ISectionApiRequest<bool> TryGetWorkflowSectionRequest(IReadOnlyMetadataContext? metadata)
    {
        return new BottomSheetRequest4(Address, OpenHandler);
    }
}
