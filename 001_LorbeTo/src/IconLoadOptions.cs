/// <summary>
/// How an icon is drawn when it is loaded into a view: the tint applied to it (an Android colour
/// int), none by default.
/// </summary>
internal sealed class IconLoadOptions
{
    private static readonly IconLoadOptions DefaultOptions = new(null);

    public IconLoadOptions(int? tint)
    {
        Tint = tint;
    }

    public int? Tint { get; }

    public static IconLoadOptions Default() => DefaultOptions;
}
