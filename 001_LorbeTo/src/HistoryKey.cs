/// <summary>
/// A key of the history a history request reads.
/// </summary>
internal sealed class HistoryKey
{
}
