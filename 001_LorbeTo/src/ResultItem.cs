/// <summary>
/// An item of the list a result-list request gives.
/// </summary>
internal sealed class ResultItem
{
}
