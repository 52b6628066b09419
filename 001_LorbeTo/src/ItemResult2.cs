/// <summary>
/// An item result of ApplicationExtensions.TryInvokeItemResults.
/// </summary>
internal sealed class ItemResult2
{
}
