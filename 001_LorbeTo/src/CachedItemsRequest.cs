using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

/// <summary>
/// Asks a wallet for its cached settings (hidden or pinned coins) of an address, of the given kinds
/// (ApiClient.GetCachedItemsAsync of the balance components); DefaultApiHandlerComponent answers an
/// empty list when nothing else keeps them.
/// </summary>
internal sealed class CachedItemsRequest : IApiRequestBase<Wallet, CachedItemsRequest, ValueTask<PooledReadOnlyList<ApiCachedItem>>>
{
    public CachedItemsRequest(CachedItemFlags flags, Address address)
    {
        Flags = flags;
        Address = address;
    }

    public CachedItemFlags Flags { get; }

    public Address Address { get; }
}
