using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Observation;

/// <summary>
/// The last member of an observed path: the member as the reflection manager knows it, none while
/// a member before it is missing or no member of that name is known.
/// </summary>
public readonly struct MemberPathLastMember
{
    public MemberPathLastMember(IMemberInfo? member)
    {
        Member = member;
    }

    public IMemberInfo? Member { get; }
}
