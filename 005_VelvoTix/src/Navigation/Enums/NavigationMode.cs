namespace VelvoTix.Navigation.Enums;

/// <summary>
/// How a navigation happens: a new target, a refresh, a restore, going back or closing.
/// </summary>
public sealed class NavigationMode
{
    public static readonly NavigationMode New = new(nameof(New), false);
    public static readonly NavigationMode Refresh = new(nameof(Refresh), false);
    public static readonly NavigationMode Restore = new(nameof(Restore), false);
    public static readonly NavigationMode Back = new(nameof(Back), true);
    public static readonly NavigationMode Close = new(nameof(Close), true);

    private NavigationMode(string name, bool isClose)
    {
        Name = name;
        IsClose = isClose;
    }

    public string Name { get; }

    public bool IsClose { get; }

    public bool IsNew => this == New;

    public bool IsRefresh => this == Refresh;

    public bool IsRestore => this == Restore;


    public override string ToString() => Name;
}
