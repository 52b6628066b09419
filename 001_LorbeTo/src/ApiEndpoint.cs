/// <summary>
/// The API endpoint a dapp or JSON request is sent to.
/// </summary>
internal sealed class ApiEndpoint
{
}
