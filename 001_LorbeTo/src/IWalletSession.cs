/// <summary>
/// A DApp session of the wallet (WalletSessionModel is one); the code asks nothing of it beyond
/// that.
/// </summary>
internal interface IWalletSession
{
}
