/// <summary>
/// A search entry: its id and source, what is shown for it, and extra text kept as a blob.
/// </summary>
internal readonly struct IndexEntry
{
    public IndexEntry(string id, string source, string? name, string? description, string? url, string? iconUrl, string? extra)
    {
        Id = id;
        Source = source;
        Name = name;
        Description = description;
        Url = url;
        IconUrl = iconUrl;
        Extra = extra;
    }

    public string Id { get; }

    public string Source { get; }

    public string? Name { get; }

    public string? Description { get; }

    public string? Url { get; }

    public string? IconUrl { get; }

    public string? Extra { get; }

    public bool IsDefault() => Id == null;
}
