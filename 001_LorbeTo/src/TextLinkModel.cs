/// <summary>
/// A condition of a project as the app shows it: its text, whether it is completed, and its link.
/// </summary>
internal sealed class TextLinkModel
{
    public TextLinkModel(string text, bool isCompleted, string link)
    {
        Text = text;
        IsCompleted = isCompleted;
        Link = link;
    }

    public string Text { get; }

    public bool IsCompleted { get; }

    public string Link { get; }
}
