/// <summary>
/// An element of an item array request.
/// </summary>
internal sealed class ItemArrayElement
{
}
