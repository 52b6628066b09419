using VelvoTix.Collections;

internal sealed partial class AddressedApiRequest2
{
    private readonly PooledReadOnlyList<object> _items;
    private readonly PooledReadOnlyList<Address> _addresses;
    private readonly PooledReadOnlyList<ApiCachedItem> _cachedItems;
}
