/// <summary>
/// Asks the balance service for the child pages of an address; it goes in a ContextRequest.
/// </summary>
internal sealed class ChildrenRequest
{
    public ChildrenRequest(Address address)
    {
        Address = address;
    }

    public Address Address { get; }
}
