using VelvoTix.Api.Interfaces;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Bindings.Parsing.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Observation.Enums;
using VelvoTix.Reflection.Enums;

namespace VelvoTix.Observation.Api;

/// <summary>
/// Asks for an observer of a member path of the target.
/// </summary>
public readonly struct GetMemberPathObserverRequest : IApiRequest<IObservationManager, GetMemberPathObserverRequest, IMemberPathObserver>
{
    public GetMemberPathObserverRequest(object target, IMemberPath path, EnumFlags<MemberFlags> memberFlags, EnumFlags<MemberObserverFlags> observerFlags, string? memberName, IExpressionNode? expression)
    {
        Should.NotBeNull(target, nameof(target));
        Should.NotBeNull(path, nameof(path));
        Target = target;
        Path = path;
        MemberFlags = memberFlags;
        ObserverFlags = observerFlags;
        MemberName = memberName;
        Expression = expression;
    }

    public object Target { get; }

    public IMemberPath Path { get; }

    public EnumFlags<MemberFlags> MemberFlags { get; }

    public EnumFlags<MemberObserverFlags> ObserverFlags { get; }

    public string? MemberName { get; }

    public IExpressionNode? Expression { get; }
}
