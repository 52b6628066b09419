/// <summary>
/// The addresses a filtered lookup is made for.
/// </summary>
internal class AddressesBuffer
{
}
