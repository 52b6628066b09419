/// <summary>
/// An attribute or property of an NFT as the indexer gives it: its name and value, how rare it is
/// and a note on it.
/// </summary>
internal sealed record NftTrait(string Name, string Value, float? Rarity, string Tooltip);
