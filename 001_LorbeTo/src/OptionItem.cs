/// <summary>
/// The encoding a key or address pattern is written in: Base58 (an extended key) or the default
/// (raw) form.
/// </summary>
internal sealed class OptionItem
{
    public static readonly OptionItem Base58 = new(nameof(Base58));

    public static readonly OptionItem Default = new(nameof(Default));

    private OptionItem(string name)
    {
        Name = name;
    }

    public string Name { get; }

    public override string ToString() => Name;
}
