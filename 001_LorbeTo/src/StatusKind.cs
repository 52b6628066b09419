/// <summary>
/// The status of an activity, or the unit status of a quote (IQuoteKey.GetUnit), as the rows show
/// it: the icon drawn for it ("Visible Status.Icon", "@$this.SetStatusIcon(Status)").
/// </summary>
internal sealed class StatusKind
{
    public StatusKind(IconSource icon)
    {
        Icon = icon;
    }

    public IconSource Icon { get; }
}
