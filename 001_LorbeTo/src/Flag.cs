using VelvoTix.Enums;

/// <summary>
/// The flags that item queries take as EnumFlags&lt;Flag&gt;.
/// </summary>
internal sealed partial class Flag : FlagsEnumBase<Flag, int>
{
    private Flag(int value, string name) : base(value, value, name)
    {
    }
}
