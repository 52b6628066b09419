/// <summary>
/// A public key object: its bytes (ApiResult3) and the key object's members.
/// </summary>
internal interface ErrorRequest : ApiResult3, ApiKey
{
}
