/// <summary>
/// The label shown with an update request.
/// </summary>
internal sealed partial class LocalizedLabel
{
    /// <summary>The label of a result notice that names nothing more.</summary>
    public static LocalizedLabel Create() => new();
}
