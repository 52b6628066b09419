/// <summary>
/// The transaction the API service answers a CreateExchangeTransactionRequest with (the exchange
/// section's payload). No file in the build reads a member of it yet.
/// </summary>
internal partial class ChainLookupResult
{
}
