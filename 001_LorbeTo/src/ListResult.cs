/// <summary>
/// The answer of ApplicationExtensions.InvokeListResultAsync.
/// </summary>
internal sealed class ListResult
{
}
