/// <summary>
/// The key of a context that decorators attach to; requests take it as IDecorable&lt;ContextKey&gt;.
/// </summary>
internal sealed class ContextKey
{
}
