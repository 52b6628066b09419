/// <summary>
/// An account a wallet sync request carries.
/// </summary>
internal sealed class AccountRecord
{
}
