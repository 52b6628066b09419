/// <summary>
/// One priced currency of a BalanceResponse: its id (wfc) and its value (wfd).
/// </summary>
internal sealed class BalanceEntry
{
    public BalanceEntry(string currency, decimal value)
    {
        wfc = currency;
        wfd = value;
    }

    public string wfc { get; }

    public decimal wfd { get; }
}
