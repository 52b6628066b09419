namespace LorbeTo.DApps.Exceptions;

/// <summary>
/// A failure of the WalletConnect client itself (a connection or session that timed out), told
/// apart from the errors the wallet's connect service answers (SelnerexConnectException).
/// </summary>
internal sealed class WalletConnectException : Exception
{
    public WalletConnectException(string message)
        : base(message)
    {
    }
}
