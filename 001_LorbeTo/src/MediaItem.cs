/// <summary>
/// The payload an IPayloadFactory creates.
/// </summary>
internal sealed class MediaItem
{
}
