using VelvoTix.Collections;

/// <summary>
/// The keys a keystore file opened to, with the addresses already known for them.
/// </summary>
internal sealed class ItemHolder : ResolvedItem
{
    public ItemHolder(Cipher[] items, ItemOrIReadOnlyList<Address> addresses)
    {
        Items = items;
        Addresses = addresses;
    }

    public Cipher[] Items { get; }

    public ItemOrIReadOnlyList<Address> Addresses { get; }
}
