/// <summary>
/// A row of PriceHistoryStore: its id (i), two values (r, rr; the newest 250 by rr are kept) and a
/// number (s).
/// </summary>
internal readonly struct afq
{
    public readonly string mue;
    public readonly double muf;
    public readonly double mug;
    public readonly long muh;

    public afq(string id, double r, double rr, long s)
    {
        mue = id;
        muf = r;
        mug = rr;
        muh = s;
    }
}
