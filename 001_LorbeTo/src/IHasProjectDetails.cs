/// <summary>
/// An item of a project whose details (owner, description, links) may be known.
/// </summary>
internal interface IHasProjectDetails
{
    ProjectModel? Details { get; }
}
