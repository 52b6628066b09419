/// <summary>
/// An EVM network (Ethereum and the chains that share its addresses and keys): its addresses are
/// "0x" and the last 20 bytes of the Keccak-256 hash of the public key, written with the EIP-55
/// checksum casing.
/// </summary>
internal sealed class ApiNetwork : AssetKinds
{
    public ApiNetwork(string id, string name, string icon, int priority) : base(id, name, icon, priority)
    {
    }
}
