/// <summary>
/// The answer of a write request.
/// </summary>
internal sealed class WriteResult
{
}
