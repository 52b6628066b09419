using VelvoTix.Enums;

/// <summary>
/// The flags that item queries take as EnumFlags&lt;FilterFlag&gt;.
/// </summary>
internal sealed class FilterFlag : FlagsEnumBase<FilterFlag, int>
{
    private FilterFlag(int value, string name) : base(value, value, name)
    {
    }
}
