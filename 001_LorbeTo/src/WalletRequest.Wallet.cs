/// <summary>
/// The wallet the section opens for.
/// </summary>
internal sealed partial class WalletRequest
{
    private readonly Wallet wallet;
}
