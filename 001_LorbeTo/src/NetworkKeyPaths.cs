using VelvoTix.Metadata.Interfaces;

/// <summary>
/// A network's derived key paths with the curve of their keys (obk: the path, obl: the curve), as
/// DiagnosticsApiHandler2 reads them. The HD networks (BlockchainNetwork) derive BIP-32 keys on
/// secp256k1; a network that derives no keys by path gives none.
/// </summary>
internal static class NetworkKeyPaths
{
    public static IEnumerable<(string obk, KeyValue obl)> GetKeyPaths(this Network2 network, bool includeAll,
        IReadOnlyMetadataContext? metadata)
    {
        if (network is not BlockchainNetwork hdNetwork)
            yield break;
        foreach (var path in hdNetwork.GetDerivedKeys(includeAll, metadata))
            yield return (path.Path, KeyValue.Secp256k1);
    }
}
