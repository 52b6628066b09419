using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Api;
using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Bindings.Observation;

/// <summary>
/// The observation manager's source of member paths and of observers that follow them.
/// </summary>
public sealed class MemberPathObserverProvider : IApiHandlerComponent<IObservationManager, GetMemberPathRequest, IMemberPath>,
    IApiHandlerComponent<IObservationManager, GetMemberPathObserverRequest, IMemberPathObserver>, IHasPriority
{
    public int Priority { get; init; }

    public IMemberPath TryInvoke(GetMemberPathRequest request, IObservationManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        new MemberPath(request.Path);

    public IMemberPathObserver TryInvoke(GetMemberPathObserverRequest request, IObservationManager owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        new MemberPathObserver(request.Target, request.Path as MemberPath ?? new MemberPath(request.Path.Path));
}
