// The coin list of a swap provider names each provider a CoinGraphItem.
global using CoinGraphItem = ApiProvider;

using VelvoTix.Common.Interfaces;

/// <summary>
/// A swap provider: its id, name and icon, the coins it swaps, and for each network or coin the
/// coins and networks it links them to.
/// </summary>
internal sealed class ApiProvider : IHasId<string>, IEquatable<ApiProvider>
{
    public ApiProvider(string id, string name, string icon, HashSet<Coin> coins, Dictionary<Network2, HashSet<CoinLink>> links,
        Dictionary<Coin, HashSet<CoinLink>> reverseLinks, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata)
    {
        Id = id;
        Name = name;
        Icon = icon;
        Coins = coins;
        Links = links;
        ReverseLinks = reverseLinks;
        Metadata = metadata;
    }

    public string Id { get; }

    public string Name { get; }

    public string Icon { get; }

    public HashSet<Coin> Coins { get; }

    /// <summary>
    /// What a coin of each source network can be swapped to.
    /// </summary>
    public Dictionary<Network2, HashSet<CoinLink>> Links { get; }

    /// <summary>
    /// What can be swapped to each coin, for the pairs that go both ways.
    /// </summary>
    public Dictionary<Coin, HashSet<CoinLink>> ReverseLinks { get; }

    public VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? Metadata { get; }

    public bool Equals(ApiProvider? other) => other != null && Id == other.Id;

    public override bool Equals(object? obj) => obj is ApiProvider other && Equals(other);

    public override int GetHashCode() => Id.GetHashCode();

    public override string ToString() => Id;
}
