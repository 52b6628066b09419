/// <summary>
/// The answer of ApplicationExtensions.TryFindAsync.
/// </summary>
internal sealed class Found
{
}
