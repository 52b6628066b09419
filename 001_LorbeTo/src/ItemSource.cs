/// <summary>
/// The source of the items a default request resolves.
/// </summary>
internal sealed class ItemSource
{
}
