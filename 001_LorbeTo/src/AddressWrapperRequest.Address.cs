/// <summary>
/// The address the request carries; its network is the address's network.
/// </summary>
internal sealed partial class AddressWrapperRequest
{
    private readonly Address address;
}
