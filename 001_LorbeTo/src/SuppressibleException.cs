using VelvoTix.Enums;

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

    /// <summary>How the error is reported; a Silent one is kept out of the crash reports.</summary>
    public EnumFlags<ErrorSeverity> Severity { get; init; }

    public int GetCode() => _code;
}
