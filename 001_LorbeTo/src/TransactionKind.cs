/// <summary>
/// What an asset activity of a wallet transaction is to the wallet (TransactionApiHandler2.GetKind).
/// </summary>
internal enum TransactionKind
{
    Sent,
    Received,
    Sale,
    Listing,
    Cancelled,
    Bid,
    Mint,
    Melt
}
