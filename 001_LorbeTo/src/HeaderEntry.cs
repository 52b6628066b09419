/// <summary>
/// A header as a name and its value.
/// </summary>
internal sealed class HeaderEntry
{
    public HeaderEntry(string key, string value)
    {
        Key = key;
        Value = value;
    }

    public string Key { get; }

    public string Value { get; }
}
