/// <summary>
/// How a section or location change is handled when it is left: read from the application's
/// LocationChangeType setting and parsed from the migrated preference values "1".."7".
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
