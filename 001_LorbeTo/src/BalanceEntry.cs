/// <summary>
/// One priced currency of a BalanceResponse: its id (Currency) and its value (Value).
/// </summary>
internal sealed class BalanceEntry
{
    public BalanceEntry(string currency, decimal value)
    {
        Currency = currency;
        Value = value;
    }

    public string Currency { get; }

    public decimal Value { get; }
}
