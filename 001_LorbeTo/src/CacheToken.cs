/// <summary>
/// The error an API answer reported, as the handlers read it from the answer (its first error).
/// </summary>
public readonly struct CacheToken
{
    public CacheToken(ApiError error)
    {
        Error = error;
    }

    public ApiError Error { get; }

    /// <summary>The server's message for the error.</summary>
    public string Message => Error.Message;
}
