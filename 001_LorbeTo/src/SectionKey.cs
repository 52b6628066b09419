/// <summary>
/// The key a child section is looked up by in its parent.
/// </summary>
internal readonly record struct SectionKey(string Name);
