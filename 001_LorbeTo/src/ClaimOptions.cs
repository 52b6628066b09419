/// <summary>
/// The kind of notice that an alert or snackbar shows.
/// </summary>
internal enum ClaimOptions
{
    Default,
    Notification,
    ConnectionError
}
