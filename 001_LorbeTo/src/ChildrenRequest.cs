/// <summary>
/// Asks the balance service for the child pages of an address; it goes in a ContextRequest.
/// </summary>
internal sealed class ChildrenRequest : VelvoTix.Api.Interfaces.IApiRequestBase<BalanceService, ChildrenRequest, System.Threading.Tasks.ValueTask<VelvoTix.Collections.PooledReadOnlyList<Child>>>
{
    public ChildrenRequest(Address address)
    {
        Address = address;
    }

    public Address Address { get; }
}
