/// <summary>A platform a catalog game runs on, with its place in the platform list.</summary>
internal sealed record PlatformDto(string Id, string Name, int? SortOrder);
