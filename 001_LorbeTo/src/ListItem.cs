/// <summary>
/// An item of the list the balance service gives back.
/// </summary>
internal sealed class ListItem
{
}
