/// <summary>
/// Marks a request value that carries its address in a field.
/// </summary>
internal interface IAddressRequest2
{
}
