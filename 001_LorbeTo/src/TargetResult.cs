/// <summary>
/// The result a binding target gives for its default request.
/// </summary>
internal sealed class TargetResult
{
}
