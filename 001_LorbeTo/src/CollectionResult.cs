/// <summary>
/// The answer of ApplicationExtensions.InvokeCollectionAsync.
/// </summary>
internal sealed class CollectionResult
{
}
