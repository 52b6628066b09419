using Singulink.Numerics;

/// <summary>
/// The values of a swap transaction request (the other piece of CreateExchangeTransactionRequest.cs):
/// they are read through its getters and compared by Equals; only the nonce changes later. The API
/// service answers the request with the exchange's transaction (StakingSection sends it;
/// EthereumApiHandler and TransactionApiComponent answer it).
/// </summary>
internal sealed partial class CreateExchangeTransactionRequest : VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, CreateExchangeTransactionRequest, ValueTask<ChainLookupResult>>
{
    private ApiProvider Provider { get; }

    private Address AddressFrom { get; }

    private Address AddressTo { get; }

    private Coin CoinFrom { get; }

    private Coin CoinTo { get; }

    private BigDecimal Amount { get; }

    private BigDecimal ReceivedAmount { get; }

    private decimal? Slippage { get; }

    private int? Nonce { get; set; }
}
