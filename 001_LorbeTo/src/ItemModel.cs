/// <summary>
/// The kind of item a request is created for (a derivation path's type, a browser request's item).
/// </summary>
internal sealed partial class ItemModel
{
}
