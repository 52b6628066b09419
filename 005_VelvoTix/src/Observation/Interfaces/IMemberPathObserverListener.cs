using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Observation.Interfaces;

public interface IMemberPathObserverListener
{
    void OnPathMembersChanged(IMemberPathObserver observer, IReadOnlyMetadataContext? metadata);

    void OnLastMemberChanged(IMemberPathObserver observer, IReadOnlyMetadataContext? metadata);

    void OnError(IMemberPathObserver observer, Exception exception, IReadOnlyMetadataContext? metadata);
}
