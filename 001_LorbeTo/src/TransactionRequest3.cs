/*
 * Immutable description of a transfer from one address and coin to another. It holds the amount on
 * each side, the provider, and at least one transaction entry made of an id and a byte payload.
 * Every reference argument is checked before storing, and the collection must not be empty.
 * Callers read the values back through getters or the Transactions property.
 */
using VelvoTix;
using VelvoTix.Collections;

internal sealed class TransactionRequest3 : ApiRequestBase2, VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, TransactionRequest3, ValueTask<string>>
{
    private readonly ApiProvider _provider;
    private readonly Address _addressFrom;
    private readonly Address _addressTo;
    private readonly Coin _coinFrom;
    private readonly Coin _coinTo;
    /// <summary>
    /// Both amounts are BigDecimal structs, so they cannot be null and get no checks. Zero or
    /// negative values are accepted here.
    /// </summary>
    private readonly Singulink.Numerics.BigDecimal _amountFrom;
    private readonly Singulink.Numerics.BigDecimal _amountTo;

    public TransactionRequest3(ApiProvider provider, Address addressFrom, Address addressTo,
        Coin coinFrom, Coin coinTo, Singulink.Numerics.BigDecimal amountFrom, Singulink.Numerics.BigDecimal amountTo,
        ItemOrIReadOnlyCollection<(string Id, ReadOnlyMemory<byte> Value)> transactions)
    {
        Should.NotBeNull(provider, nameof(provider));
        Should.NotBeNull(addressFrom, nameof(addressFrom));
        Should.NotBeNull(addressTo, nameof(addressTo));
        Should.NotBeNull(coinFrom, nameof(coinFrom));
        Should.NotBeNull(coinTo, nameof(coinTo));
        // An empty transactions collection fails validation, so any instance has at least one
        // entry.
        Should.BeValid(transactions.Count > 0, nameof(transactions));

        _provider = provider;
        _addressFrom = addressFrom;
        _addressTo = addressTo;
        _coinFrom = coinFrom;
        _coinTo = coinTo;
        _amountFrom = amountFrom;
        _amountTo = amountTo;
        Transactions = transactions;
    }

    public ApiProvider GetProvider() => _provider;
    public Address GetAddressFrom() => _addressFrom;
    public Address GetAddressTo() => _addressTo;
    public Coin GetCoinFrom() => _coinFrom;
    public Coin GetCoinTo() => _coinTo;
    public Singulink.Numerics.BigDecimal GetAmountFrom() => _amountFrom;
    public Singulink.Numerics.BigDecimal GetAmountTo() => _amountTo;
    /// <summary>
    /// Entries keep the order and values of the collection passed to the constructor.
    /// </summary>
    public ItemOrIReadOnlyCollection<(string Id, ReadOnlyMemory<byte> Value)> Transactions { get; }
}
