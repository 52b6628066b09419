/// <summary>
/// The answer of ApplicationExtensions.InvokeNamedAsync.
/// </summary>
internal sealed class NamedResult
{
}
