/// <summary>
/// Marks a section request that concerns a set of wallet addresses.
/// </summary>
internal interface IAddressesRequest
{
}
