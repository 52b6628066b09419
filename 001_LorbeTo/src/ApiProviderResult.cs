/// <summary>
/// The kind of table that the storage service loads for this cache type (see SqliteApiHandler).
/// </summary>
internal interface ApiProviderResult : IStoreComponent
{
}
