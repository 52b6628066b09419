using VelvoTix.Api.Interfaces;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Observation;

namespace VelvoTix.Observation.Api;

/// <summary>
/// Asks how changes of a member can be observed.
/// </summary>
public readonly struct GetMemberObservableRequest : IApiRequest<IObservationManager, GetMemberObservableRequest, MemberObservable>
{
    public GetMemberObservableRequest(Type memberType, object member)
    {
        Should.NotBeNull(memberType, nameof(memberType));
        Should.NotBeNull(member, nameof(member));
        MemberType = memberType;
        Member = member;
    }

    public Type MemberType { get; }

    public object Member { get; }
}
