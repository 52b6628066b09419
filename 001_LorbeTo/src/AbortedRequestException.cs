/// <summary>
/// Thrown when a request was abandoned on purpose (for example the user closed what it served);
/// not an error to show.
/// </summary>
internal sealed class AbortedRequestException : Exception
{
    public AbortedRequestException(string? message = null) : base(message)
    {
    }
}
