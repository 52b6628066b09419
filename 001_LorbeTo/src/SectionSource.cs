/// <summary>
/// A media source shown in a section: its type ("image", "video"…) and url. The default value
/// is no source.
/// </summary>
internal readonly struct SectionSource
{
    public SectionSource(string? type, string? url)
    {
        Type = type;
        Url = url;
    }

    public string? Type { get; }

    public string? Url { get; }

    public bool IsEmpty => Url == null;
}
