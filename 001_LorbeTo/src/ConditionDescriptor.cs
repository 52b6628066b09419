/// <summary>
/// A link shown with a project or the app: its name, url and icon.
/// </summary>
internal sealed class ConditionDescriptor
{
    public ConditionDescriptor(string name, string url, string icon)
    {
        Name = name;
        Url = url;
        Icon = icon;
    }

    public string Name { get; }

    public string Url { get; }

    public string Icon { get; }
}
