using VelvoTix.Enums;

/// <summary>
/// Flags of a project: the token standards its assets follow.
/// </summary>
internal sealed class ProjectFlags : FlagsEnumBase<ProjectFlags, long>
{
    public static readonly ProjectFlags Erc721 = new(1 << 0);

    public static readonly ProjectFlags Erc1155 = new(1 << 1);

    private ProjectFlags(long value, string? name = null) : base(value, value, name)
    {
    }
}
