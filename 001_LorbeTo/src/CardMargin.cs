/// <summary>
/// A card's margin; a side left null keeps the view's default.
/// </summary>
internal readonly record struct CardMargin(int? Top, int? Right, int? Bottom, int? Left);
