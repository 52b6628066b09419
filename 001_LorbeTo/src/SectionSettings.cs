/// <summary>
/// How a section's popup is placed: its vertical offset (Offset) and the last flag the native popup
/// view's Show takes (IsDirectColor). The defaults are no offset and no flag.
/// </summary>
internal sealed class SectionSettings
{
    private readonly bool _flag;

    public SectionSettings(int offset = 0, bool flag = false)
    {
        Offset = offset;
        _flag = flag;
    }

    public int Offset { get; }

    public bool IsDirectColor() => _flag;

    public static SectionSettings CreateDefault() => new();
}
