/// <summary>
/// The tab a section is opened on, with the arguments the tab is opened with, if any.
/// </summary>
internal sealed class TabRequest
{
    public TabRequest(OverviewTab tab, object? args)
    {
        Tab = tab;
        Args = args;
    }

    public OverviewTab Tab { get; }

    public object? Args { get; }
}
