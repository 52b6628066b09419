/// <summary>
/// The label shown with an update request.
/// </summary>
internal sealed partial class LocalizedLabel
{
}
