/// <summary>
/// What the app does with the current location when its section is left: None keeps it,
/// UpdateOnExit stores it on exit; the other modes are the ones the migrated settings name by
/// number ("1" to "7").
/// </summary>
internal enum DeactivationMode
{
    None,
    UpdateOnExit,
    nws,
    nwt,
    nwu,
    nwv,
    nww
}

internal static class DeactivationModeExtensions
{
    /// <summary>
    /// The least time between two location refreshes; no mode names an interval, so a refresh
    /// is due on every activation that tracks the location.
    /// </summary>
    public static long GetIntervalMilliseconds(this DeactivationMode mode) => 0;
}
