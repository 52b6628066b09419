/// <summary>
/// The result of a submit request.
/// </summary>
internal sealed class SubmitResult
{
}
