/// <summary>
/// The summary of a rate quote (IQuoteSummary.Summary). No caller reads a member of it yet.
/// </summary>
internal interface SummaryView
{
}
