/// <summary>
/// A data source of the app's storage (a keyed or paged source, an item store, a request handler);
/// a HandlerTarget hands one out by its type, feature and id.
/// </summary>
internal interface IDataProvider
{
}
