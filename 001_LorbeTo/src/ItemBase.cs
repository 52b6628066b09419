/// <summary>
/// An item a request carries.
/// </summary>
internal sealed class ItemBase
{
}
