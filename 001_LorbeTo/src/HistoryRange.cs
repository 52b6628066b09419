/// <summary>
/// A range of the history a history request reads.
/// </summary>
internal sealed class HistoryRange
{
}
