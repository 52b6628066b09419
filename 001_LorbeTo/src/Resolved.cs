/// <summary>
/// The answer of ApplicationExtensions.TryResolveAsync.
/// </summary>
internal sealed class Resolved
{
}
