/// <summary>
/// The server's answer to a signing session's report (SessionApiProvider): whether it was taken,
/// the request it was for and the server's error.
/// </summary>
internal sealed class SessionResult
{
    public SessionResult(bool success, string requestId, string error)
    {
        Success = success;
        RequestId = requestId;
        Error = error;
    }

    public bool Success { get; }

    public string RequestId { get; }

    public string Error { get; }
}
