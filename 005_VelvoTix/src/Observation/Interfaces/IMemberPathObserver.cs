using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Observation.Interfaces;

/// <summary>
/// Follows a member path of a target and tells its listeners when a member of the path changes.
/// </summary>
public interface IMemberPathObserver : IDisposable
{
    void AddListener(IMemberPathObserverListener listener, IReadOnlyMetadataContext? metadata = null);

    /// <summary>
    /// The value of the last member of the path; null while a member of the path is missing.
    /// </summary>
    object? GetLastMemberValue(IReadOnlyMetadataContext? metadata = null);

    MemberPathLastMember GetLastMember(IReadOnlyMetadataContext? metadata = null);
}
