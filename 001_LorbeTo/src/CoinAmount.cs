using Singulink.Numerics;

/// <summary>
/// An amount of a coin known by its name, such as the fee a transaction's fuel tank refunds
/// (TransactionApiHandler2.TransactionFee.FeeRefund); default when there is none.
/// </summary>
internal readonly struct CoinAmount
{
    public CoinAmount(string name, BigDecimal amount)
    {
        Name = name;
        Amount = amount;
    }

    public string Name { get; }

    public BigDecimal Amount { get; }
}
