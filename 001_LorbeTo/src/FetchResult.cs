/// <summary>
/// The result of a fetch request sent to an API endpoint.
/// </summary>
internal sealed class FetchResult
{
}
