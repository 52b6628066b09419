/// <summary>
/// An error kept for the diagnostics: its text and when (UTC) it happened.
/// </summary>
internal sealed class ErrorRecord
{
    public ErrorRecord(string message, DateTime time)
    {
        Message = message;
        Time = time;
    }

    public string Message { get; }

    public DateTime Time { get; }
}
