/// <summary>
/// A token a wallet sync request carries.
/// </summary>
internal sealed class TokenRecord
{
}
