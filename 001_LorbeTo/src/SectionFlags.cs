using VelvoTix.Enums;

/// <summary>
/// The flags a section request is opened with, taken as EnumFlags&lt;SectionFlags&gt;.
/// </summary>
internal sealed class SectionFlags : FlagsEnumBase<SectionFlags, int>
{
    private SectionFlags(int value, string name) : base(value, value, name)
    {
    }
}
