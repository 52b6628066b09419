/*
 * Transfer of one or more items from a sender address to a recipient address, both required to be
 * non-null.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

internal sealed partial class TransferRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase
{
    private readonly Address _from;
    private readonly Address _to;

    public TransferRequest(Address from, Address to, ItemOrIReadOnlyCollection<TransferItem> items)
    {
        Should.NotBeNull(from, "from");
        Should.NotBeNull(to, "to");
        _from = from;
        _to = to;
        Items = items;
    }

    public ItemOrIReadOnlyCollection<TransferItem> Items { get; }

    public Address GetFrom()
    {
        return _from;
    }

    public Address GetTo()
    {
        return _to;
    }

    /// <summary>
    /// Taken only from the sender address; the recipient's network is never consulted, so a
    /// recipient on another network still reports the sender's network.
    /// </summary>
    public Network2 GetNetwork()
    {
        return GetFrom().Network;
    }
}
