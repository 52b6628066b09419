internal sealed partial class ItemModel
{
    /// <summary>The plain kind: a derivation path of the network's own keys.</summary>
    public static readonly ItemModel Default = new();
}
