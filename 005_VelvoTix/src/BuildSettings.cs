namespace VelvoTix;

/// <summary>
/// Tunable values of the framework.
/// </summary>
public static class BuildSettings
{
    /// <summary>
    /// Milliseconds a decorated collection waits before raising the item changes and resets it
    /// collected while it could not take its lock.
    /// </summary>
    public static int CollectionRaisePendingChangesDelay { get; set; } = 100;
}
