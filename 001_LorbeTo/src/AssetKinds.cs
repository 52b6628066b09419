using VelvoTix.Collections;

/// <summary>
/// The base of the networks the wallet knows: each is known by its id, shown with its name and
/// icon, listed by priority, and equal to another network of the same id. Every network made
/// is listed by GetNetworks.
/// </summary>
internal abstract partial class AssetKinds : Network2
{
    private static readonly List<AssetKinds> Networks = new();

    /// <summary>The substrate networks whose addresses a wallet's legacy (generic substrate) addresses are migrated to.</summary>
    public static readonly AssetKinds Primary = new AddressNetwork("polkadot", "Polkadot", "polkadot", 0, 0);

    public static readonly AssetKinds Secondary = new AddressNetwork("kusama", "Kusama", "kusama", 1, 2);

    protected AssetKinds(string id, string name, string icon, int priority)
    {
        VelvoTix.Should.NotBeNull(id, nameof(id));
        VelvoTix.Should.NotBeNull(name, nameof(name));
        Id = id;
        Name = name;
        Icon = (Icon2)icon;
        Priority = priority;
        lock (Networks)
            Networks.Add(this);
    }

    public string Id { get; }

    public string Name { get; }

    public Icon2 Icon { get; }

    public int Priority { get; }

    /// <summary>The networks made so far, in the order they were made.</summary>
    public static PooledReadOnlyList<Network2> GetNetworks()
    {
        lock (Networks)
            return new PooledReadOnlyList<Network2>(Networks.ToArray<Network2>());
    }

    /// <summary>The network of the id, or null when no network of that id was made.</summary>
    public static Network2? GetNetwork(string id)
    {
        lock (Networks)
        {
            foreach (var network in Networks)
            {
                if (network.Id == id)
                    return network;
            }
        }

        return null;
    }

    public bool Equals(Network2? other) => other != null && (ReferenceEquals(this, other) || Id == other.Id);

    public override bool Equals(object? obj) => obj is Network2 other && Equals(other);

    public override int GetHashCode() => Id.GetHashCode();

    public override string ToString() => Name;
}
