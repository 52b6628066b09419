/// <summary>
/// An error answer of a server: its JSON-RPC code and the message the server sent.
/// </summary>
internal sealed class SuppressibleException : Exception
{
    private readonly int _code;

    public SuppressibleException(int code, string errorMessage) : base(errorMessage)
    {
        _code = code;
        ErrorMessage = errorMessage;
    }

    public string ErrorMessage { get; }

    public int GetCode() => _code;
}
