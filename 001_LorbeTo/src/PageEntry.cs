/// <summary>
/// A coin listed for an account on a network, with its flags; the default value is empty.
/// </summary>
internal readonly struct PageEntry
{
    public PageEntry(string account, string coin, string network, int flags)
    {
        Account = account;
        Coin = coin;
        Network = network;
        Flags = flags;
    }

    public string Account { get; }

    public string Coin { get; }

    public string Network { get; }

    public int Flags { get; }

    public bool IsEmpty => Account == null;
}
