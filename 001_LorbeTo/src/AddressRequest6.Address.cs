/// <summary>
/// The address the request carries; its network is the address's network.
/// </summary>
internal sealed partial class AddressRequest6
{
    private readonly Address address;
}
