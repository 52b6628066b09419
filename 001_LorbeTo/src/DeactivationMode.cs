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
