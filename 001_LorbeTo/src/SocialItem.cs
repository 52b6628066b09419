using System.Text.Json.Serialization;

/// <summary>
/// A social link of a project or of the app's remote config: its name, address and icon.
/// </summary>
internal sealed class SocialItem
{
    [JsonConstructor]
    public SocialItem(string name, string url, string icon)
    {
        Name = name;
        Url = url;
        Icon = icon;
    }

    public string Name { get; }

    public string Url { get; }

    public string Icon { get; }

    /// <summary>The name, as the project handler reads it.</summary>
    [JsonIgnore]
    public string Kind => Name;

    /// <summary>The name, as the NFT and token list handler reads it.</summary>
    [JsonIgnore]
    public string Type => Name;

    /// <summary>The icon, as the project handler reads it.</summary>
    [JsonIgnore]
    public string Title => Icon;
}
