/// <summary>
/// The API service answers the request with the exchange's transaction (StakingSection sends it;
/// EthereumApiHandler and TransactionApiComponent answer it).
/// </summary>
internal sealed partial class CreateExchangeTransactionRequest : VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, CreateExchangeTransactionRequest, ValueTask<ChainLookupResult>>
{
}
