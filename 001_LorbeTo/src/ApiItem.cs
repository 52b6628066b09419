using Singulink.Numerics;

/// <summary>
/// One coin's balance of an address, as the balance requests return it.
/// </summary>
internal sealed class ApiItem
{
    public ApiItem(Coin coin, BigDecimal balance, decimal? fiatValue, BigDecimal displayBalance)
    {
        Coin = coin;
        Balance = balance;
        FiatValue = fiatValue;
        DisplayBalance = displayBalance;
    }

    public Coin Coin { get; }

    public BigDecimal Balance { get; }

    /// <summary>
    /// The coin's price in US dollars; null when unknown or hidden.
    /// </summary>
    public decimal? FiatValue { get; }

    public BigDecimal DisplayBalance { get; }

    /// <summary>
    /// A zero balance of the coin.
    /// </summary>
    public static ApiItem Create(Coin coin, decimal? fiatValue) => new(coin, BigDecimal.Zero, fiatValue, BigDecimal.Zero);
}
