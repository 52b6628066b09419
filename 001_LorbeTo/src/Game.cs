/// <summary>
/// A game of the games catalog (CatalogApiHandler): its id, name, image, landing page, whether it
/// is live, when it was added, its genres and platforms.
/// </summary>
internal sealed record Game(string Id, string Name, string Image, string LandingPage, bool Live, DateTime CreatedAt, GenreDto[] Genres, PlatformDto[] Platforms);
