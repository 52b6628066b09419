using Singulink.Numerics;

/// <summary>
/// The values of a swap transaction request (the other piece of CreateExchangeTransactionRequest.cs):
/// they are read through its getters and compared by Equals; only the nonce changes later.
/// </summary>
internal sealed partial class CreateExchangeTransactionRequest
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
