/*
 * Immutable request for an ApiOwner exchange-rate query, naming both addresses, the provider, the
 * coin pair and the amount, typed to yield ValueTask<RateInfo>. As a record it compares by these
 * values.
 */
using VelvoTix;
using Singulink.Numerics;

internal sealed record ExchangeRateRequest : ApiRequestBase2, VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, ExchangeRateRequest, ValueTask<RateInfo>>
{
    public ExchangeRateRequest(Address addressFrom, Address addressTo, ApiProvider provider, Coin coinFrom, Coin coinTo, BigDecimal amount)
    {
        // Every reference argument is checked before any property is set, so a failed check throws
        // before anything is stored; amount is a BigDecimal value and gets no check.
        Should.NotBeNull(addressFrom, nameof(addressFrom));
        Should.NotBeNull(addressTo, nameof(addressTo));
        Should.NotBeNull(provider, nameof(provider));
        Should.NotBeNull(coinFrom, nameof(coinFrom));
        Should.NotBeNull(coinTo, nameof(coinTo));
        AddressFrom = addressFrom;
        AddressTo = addressTo;
        Provider = provider;
        CoinFrom = coinFrom;
        CoinTo = coinTo;
        Amount = amount;
    }

    public Address AddressFrom { get; }

    public Address AddressTo { get; }

    public ApiProvider Provider { get; }

    public Coin CoinFrom { get; }

    public Coin CoinTo { get; }

    public BigDecimal Amount { get; }

    /// <summary>
    /// These getter methods return exactly the property values, exposing them through methods as
    /// well.
    /// </summary>
    public Address GetAddressFrom() => AddressFrom;

    public Address GetAddressTo() => AddressTo;

    public ApiProvider GetProvider() => Provider;

    public Coin GetCoinFrom() => CoinFrom;

    public Coin GetCoinTo() => CoinTo;

    public BigDecimal GetAmount() => Amount;
}
