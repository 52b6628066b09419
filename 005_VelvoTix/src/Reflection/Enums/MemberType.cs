using VelvoTix.Enums;

namespace VelvoTix.Reflection.Enums;

/// <summary>
/// The kinds of members; their flags fit in 16 bits.
/// </summary>
public sealed class MemberType : FlagsEnumBase<MemberType, ushort>
{
    public static readonly MemberType Accessor = new(1, nameof(Accessor));
    public static readonly MemberType Method = new(2, nameof(Method));
    public static readonly MemberType Event = new(4, nameof(Event));

    private MemberType(ushort value, string name) : base(value, value, name)
    {
    }
}
