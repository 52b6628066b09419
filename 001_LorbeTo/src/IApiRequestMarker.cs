/// <summary>
/// Marks an API request that the app's request factories and answers pass along.
/// </summary>
internal interface IApiRequestMarker
{
}
