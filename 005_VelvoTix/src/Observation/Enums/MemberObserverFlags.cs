using VelvoTix.Enums;

namespace VelvoTix.Observation.Enums;

/// <summary>
/// How a member path observer behaves; the flags fit in 16 bits.
/// </summary>
public sealed class MemberObserverFlags : FlagsEnumBase<MemberObserverFlags, ushort>
{
    private MemberObserverFlags(ushort value, string name) : base(value, value, name)
    {
    }
}
