/// <summary>
/// The label of a result notice that names nothing more.
/// </summary>
internal sealed partial class LocalizedLabel
{
    public static LocalizedLabel Create() => new();
}
