/// <summary>
/// An item of the application that decorators attach to; the application hands it out by name, or all of them,
/// as IDecorable&lt;DecorableItem&gt;.
/// </summary>
internal sealed class DecorableItem
{
}
