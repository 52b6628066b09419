/// <summary>
/// An asset as a keyed data source stores it (IKeyedDataSource).
/// </summary>
internal sealed class AssetInfo
{
}
