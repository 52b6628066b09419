/// <summary>
/// The options a list request carries to its handler (paging, filter); its handlers hand it on
/// unread.
/// </summary>
internal sealed class RequestOptions
{
}
