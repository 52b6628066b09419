namespace VelvoTix.Navigation.Enums;

/// <summary>
/// The kind of a navigation: a page, a tooltip… Compared by reference; each kind is one instance.
/// </summary>
public sealed class NavigationType
{
    public static readonly NavigationType Page = new(nameof(Page));
    public static readonly NavigationType Tooltip = new(nameof(Tooltip));

    public NavigationType(string name)
    {
        Should.NotBeNull(name, nameof(name));
        Name = name;
    }

    public string Name { get; }

    public override string ToString() => Name;
}
