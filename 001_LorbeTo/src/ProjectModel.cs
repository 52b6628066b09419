/// <summary>
/// The details of a project: its owner (id, name, address, avatar, bio), its description and its
/// links.
/// </summary>
internal sealed class ProjectModel
{
    public ProjectModel(string id, string? description, string name, Address? address, string? avatar, string bio, ConditionDescriptor[]? conditions)
    {
        VelvoTix.Should.NotBeNull(id, nameof(id));
        Id = id;
        Description = description;
        Name = name;
        Address = address;
        Avatar = avatar;
        Bio = bio;
        Conditions = conditions;
    }

    public string Id { get; }

    public string? Description { get; }

    public string Name { get; }

    public Address? Address { get; }

    public string? Avatar { get; }

    public string Bio { get; }

    public ConditionDescriptor[]? Conditions { get; }
}
