/// <summary>
/// Thrown when a wallet cannot be imported; its message is shown to the user as is.
/// </summary>
internal sealed class ImportWalletException : Exception
{
    public ImportWalletException(string message) : base(message)
    {
    }
}
