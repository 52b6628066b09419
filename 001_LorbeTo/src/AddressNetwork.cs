/// <summary>
/// A substrate network (Polkadot, Kusama and their parachains): its addresses are SS58, the
/// network's prefix, the 32-byte public key and two checksum bytes in base58.
/// </summary>
internal sealed class AddressNetwork : AssetKinds
{
    public AddressNetwork(string id, string name, string icon, int priority, int ss58KeyType) : base(id, name, icon, priority)
    {
        SS58KeyType = ss58KeyType;
    }

    /// <summary>The SS58 prefix of the network's addresses (0 Polkadot, 2 Kusama, 42 generic substrate…).</summary>
    public int SS58KeyType { get; }

    /// <summary>The hash whose first two bytes are the address checksum.</summary>
    public DigestAlgorithm ChecksumAlgorithm => DigestAlgorithm.Blake2b512;
}
