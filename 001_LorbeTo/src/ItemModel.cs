/// <summary>
/// The kind of item a request is created for (a derivation path's type, a browser request's item).
/// </summary>
internal sealed partial class ItemModel
{
    /// <summary>The plain kind: a derivation path of the network's own keys.</summary>
    public static readonly ItemModel Default = new();
}
