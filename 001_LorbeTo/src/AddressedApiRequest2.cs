/*
 * Holds pooled lists of items, addresses and cached items for a request; the constructor checks
 * through Should.BeValid that items or addresses has at least one entry.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

internal sealed partial class AddressedApiRequest2 : ApiRequestBase, IApiRequestBase, IAsyncApiRequestBase
{
    public AddressedApiRequest2(PooledReadOnlyList<object> items, PooledReadOnlyList<Address> addresses,
        PooledReadOnlyList<ApiCachedItem> cachedItems)
    {
        Should.BeValid(!addresses.IsEmpty || !items.IsEmpty, "addresses");
        _items = items;
        _addresses = addresses;
        _cachedItems = cachedItems;
    }
}
