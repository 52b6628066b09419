/// <summary>
/// A filter of the history a history request reads.
/// </summary>
internal sealed class HistoryFilter
{
}
