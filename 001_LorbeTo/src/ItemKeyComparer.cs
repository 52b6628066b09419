/// <summary>
/// Compares item keys by value and scope (ItemKey's own equality), for the dictionaries the balance
/// jobs key by address.
/// </summary>
internal sealed class ItemKeyComparer : IEqualityComparer<ItemKey>
{
    public static readonly ItemKeyComparer Instance = new();

    private ItemKeyComparer()
    {
    }

    public bool Equals(ItemKey x, ItemKey y) => x.Equals(y);

    public int GetHashCode(ItemKey obj) => obj.GetHashCode();
}
