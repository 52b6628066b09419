/// <summary>
/// How a section's popup is placed: its vertical offset (xhd) and the last flag the native popup
/// view's Show takes (IsDirectColor). The defaults are no offset and no flag.
/// </summary>
internal sealed class SectionSettings
{
    private readonly bool _flag;

    public SectionSettings(int offset = 0, bool flag = false)
    {
        xhd = offset;
        _flag = flag;
    }

    public int xhd { get; }

    public bool IsDirectColor() => _flag;

    public static SectionSettings CreateDefault() => new();
}
