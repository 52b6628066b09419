using VelvoTix.Collections;

/// <summary>
/// The rates of a currency list (BalanceListApiHandler): one entry per currency the API priced.
/// The entries are pooled; Dispose returns them.
/// </summary>
internal sealed class BalanceResponse : IDisposable
{
    private PooledReadOnlyList<BalanceEntry> _items;

    public BalanceResponse(PooledItemOrList<BalanceEntry> items)
    {
        _items = (PooledReadOnlyList<BalanceEntry>)items;
    }

    /// <summary>The entries, in the API's order.</summary>
    public PooledReadOnlyList<BalanceEntry> GetEntries() => _items;

    public void Dispose()
    {
        _items.Dispose();
        _items = default;
    }
}
