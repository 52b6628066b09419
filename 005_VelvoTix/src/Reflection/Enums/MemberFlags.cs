using VelvoTix.Enums;

namespace VelvoTix.Reflection.Enums;

/// <summary>
/// What a member is: static or instance, public or not, an extension or attached; the flags fit
/// in 16 bits.
/// </summary>
public sealed class MemberFlags : FlagsEnumBase<MemberFlags, ushort>
{
    public static readonly MemberFlags Static = new(1, nameof(Static));
    public static readonly MemberFlags Instance = new(2, nameof(Instance));
    public static readonly MemberFlags Public = new(4, nameof(Public));
    public static readonly MemberFlags NonPublic = new(8, nameof(NonPublic));
    public static readonly MemberFlags Extension = new(16, nameof(Extension));
    public static readonly MemberFlags Attached = new(32, nameof(Attached));

    /// <summary>
    /// Every instance member: public or not, extension or attached.
    /// </summary>
    public static readonly EnumFlags<MemberFlags> InstanceAll = new(Instance.Flag | Public.Flag | NonPublic.Flag | Extension.Flag | Attached.Flag);

    private MemberFlags(ushort value, string name) : base(value, value, name)
    {
    }
}
