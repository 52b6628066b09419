/// <summary>
/// Spacing on the four edges of a section (margin or padding), in dp.
/// </summary>
internal readonly record struct EdgeSpacing(int Left, int Top, int Right, int Bottom)
{
    public EdgeSpacing(int all) : this(all, all, all, all)
    {
    }
}
