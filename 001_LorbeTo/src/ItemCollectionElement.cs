/// <summary>
/// An activity result message that the application hands on to its components.
/// </summary>
internal sealed class ItemCollectionElement
{
}
