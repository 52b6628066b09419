/// <summary>
/// A word of a word list (a mnemonic), shown with its prefix; the prefix view shows only while it is not empty.
/// </summary>
internal sealed class WordItem
{
    public WordItem(string prefix)
    {
        Prefix = prefix;
    }

    public string Prefix { get; }
}
