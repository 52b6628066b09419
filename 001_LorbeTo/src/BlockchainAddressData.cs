/// <summary>The key of a signing address (NetworkAddressProvider.FindSigningKey): a public key, if known, and its derivation path.</summary>
internal sealed class BlockchainAddressData
{
    public BlockchainAddressData(ErrorRequest? publicKey, string path)
    {
        VelvoTix.Should.NotBeNull(path, nameof(path));
        PublicKey = publicKey;
        Path = path;
    }

    public ErrorRequest? PublicKey { get; }

    public string Path { get; }
}
