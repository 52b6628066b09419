/// <summary>A genre of a catalog game.</summary>
internal sealed record GenreDto(string Id, string Name);
