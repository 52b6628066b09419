/// <summary>
/// The transaction the API service answers a CreateExchangeTransactionRequest with (the exchange
/// section's payload): the transfer that starts the exchange, under the exchange's transaction id.
/// </summary>
internal abstract partial class ChainLookupResult : ResponseItem
{
    /// <summary>The exchange's id of the transaction, which the signed swap is sent back under.</summary>
    public string? ExchangeTransactionId { get; private set; }

    public void SetExchangeTransactionId(string exchangeTransactionId) => ExchangeTransactionId = exchangeTransactionId;
}
