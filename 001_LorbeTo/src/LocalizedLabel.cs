/// <summary>
/// The label shown with an update request.
/// </summary>
internal sealed class LocalizedLabel
{
}
