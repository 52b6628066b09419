using System.Numerics;

/// <summary>
/// An EVM network (Ethereum and the chains that share its addresses and keys): its addresses are
/// "0x" and the last 20 bytes of the Keccak-256 hash of the public key, written with the EIP-55
/// checksum casing; its transactions are signed for its chain id (EIP-155).
/// </summary>
internal sealed class ApiNetwork : AssetKinds, INetworkInfo
{
    private readonly BigInteger _chainId;

    public ApiNetwork(string id, string name, string icon, int priority, BigInteger chainId = default) : base(id, name, icon, priority)
    {
        _chainId = chainId;
    }

    public BigInteger GetChainId() => _chainId;
}
