/// <summary>
/// The base of the app's API requests whose handlers build a call to one of the app's APIs.
/// </summary>
internal interface ApiRequestBase2
{
}
