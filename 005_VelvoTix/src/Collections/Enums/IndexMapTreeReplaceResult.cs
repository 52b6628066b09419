namespace VelvoTix.Collections.Enums;

/// <summary>
/// What a replace in an index map tree did.
/// </summary>
public enum IndexMapTreeReplaceResult : byte
{
    Unchanged = 0,
    Added = 1,
    Updated = 2,
    Removed = 3
}
