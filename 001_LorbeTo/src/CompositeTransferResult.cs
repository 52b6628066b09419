using VelvoTix.Collections;

/// <summary>
/// An exchange that takes several transactions, sent in order (a token approval, then the swap).
/// </summary>
internal sealed class CompositeTransferResult : ChainLookupResult
{
    public CompositeTransferResult(ItemOrArray<ResponseItem> transactions)
    {
        Transactions = transactions;
    }

    public ItemOrArray<ResponseItem> Transactions { get; }
}
