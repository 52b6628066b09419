/// <summary>
/// The answer of ApplicationExtensions.InvokeStringListAsync.
/// </summary>
internal sealed class StringListResult
{
}
