/// <summary>
/// The answer of ApplicationExtensions.TryGetInfoAsync.
/// </summary>
internal sealed class Info
{
}
