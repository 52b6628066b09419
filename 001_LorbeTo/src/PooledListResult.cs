/// <summary>
/// The answer of ApplicationExtensions.InvokePooledListAsync.
/// </summary>
internal sealed class PooledListResult
{
}
