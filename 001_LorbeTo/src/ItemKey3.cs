/// <summary>
/// A key that decorators attach to, taken as IDecorable&lt;ItemKey3&gt;.
/// </summary>
internal sealed class ItemKey3
{
}
