/// <summary>
/// A project's details as the project handler answers them: its model and conditions, the name and
/// image of each of its assets by id, or the server's error (then only the empty asset map).
/// </summary>
internal sealed class ProjectResult
{
    public ProjectResult(ProjectModel? model, TextLinkModel[]? conditions, IReadOnlyDictionary<string, (string, string)> mappings, string? error)
    {
        Model = model;
        Conditions = conditions;
        Mappings = mappings;
        Error = error;
    }

    public ProjectModel? Model { get; }

    public TextLinkModel[]? Conditions { get; }

    /// <summary>Asset id to (name, image).</summary>
    public IReadOnlyDictionary<string, (string, string)> Mappings { get; }

    public string? Error { get; }
}
