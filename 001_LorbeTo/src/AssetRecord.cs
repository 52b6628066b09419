/// <summary>
/// An asset record as the store commands save and read it.
/// </summary>
internal sealed class AssetRecord
{
}
