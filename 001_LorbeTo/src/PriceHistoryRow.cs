/// <summary>
/// A row of PriceHistoryStore: its id (i), two values (r, rr; the newest 250 by rr are kept) and a
/// number (s).
/// </summary>
internal readonly struct PriceHistoryRow
{
    public readonly string Id;
    public readonly double muf;
    public readonly double mug;
    public readonly long muh;

    public PriceHistoryRow(string id, double r, double rr, long s)
    {
        Id = id;
        muf = r;
        mug = rr;
        muh = s;
    }
}
