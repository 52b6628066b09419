namespace LorbeTo.DApps.Exceptions;

/// <summary>
/// An error the wallet's connect service answered for a DApp session (a failed connect or a
/// refused report); its message is the service's error.
/// </summary>
internal sealed class SelnerexConnectException : Exception
{
    public SelnerexConnectException(string message)
        : base(message)
    {
    }
}
