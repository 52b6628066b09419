/// <summary>
/// What an item is linked to: the kind of link, the target item (a default key when there is none)
/// and a value.
/// </summary>
internal sealed record ItemBinding(int Kind, ItemKey Target, long Value);
