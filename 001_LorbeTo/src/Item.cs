/// <summary>
/// An item an application submit request is sent for.
/// </summary>
internal sealed class Item
{
}
