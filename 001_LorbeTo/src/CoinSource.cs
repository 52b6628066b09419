/// <summary>
/// The balance source of one coin of a wallet; HasErrors tells that its balances failed to load.
/// </summary>
internal sealed class CoinSource
{
    public CoinSource(CurrencyCode coin, bool hasErrors)
    {
        Coin = coin;
        HasErrors = hasErrors;
    }

    public CurrencyCode Coin { get; }

    public bool HasErrors { get; }
}
