/// <summary>
/// A value a theme gives one of its named properties: an Android resource id (a colour or a
/// drawable) that views of that theme use.
/// </summary>
internal readonly record struct ResourceValue(int ResourceId);
