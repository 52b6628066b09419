/// <summary>
/// What a new account's addresses are made from (key derivation data, private keys, or the
/// addresses themselves); AddressRequest5 carries it to the API context.
/// </summary>
internal abstract class AccountApiRequest
{
}
