/// <summary>
/// The summary of a quote (IQuoteSummary.Summary).
/// </summary>
internal sealed class SummaryView
{
}
