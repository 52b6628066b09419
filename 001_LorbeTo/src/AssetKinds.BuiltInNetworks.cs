/// <summary>
/// The networks of the built-in coin list (CryptoCurrencyApiComponent), named as its callers name
/// them: bitcoin, litecoin and dogecoin (bitcoin-like), the EVM chains ethereum, polygon and
/// binance smart chain (chain ids 1, 137 and 56), and the substrate chains. They are made together
/// on the first use of one of them; polkadot and kusama are the app's Primary and Secondary
/// networks.
/// </summary>
internal abstract partial class AssetKinds
{
    public static AssetKinds Bitcoin => BuiltInNetworks.Bitcoin;

    public static AssetKinds Litecoin => BuiltInNetworks.Litecoin;

    public static AssetKinds Dogecoin => BuiltInNetworks.Dogecoin;

    public static AssetKinds Ethereum => BuiltInNetworks.Ethereum;

    public static AssetKinds Polygon => BuiltInNetworks.Polygon;

    public static AssetKinds BinanceSmartChain => BuiltInNetworks.BinanceSmartChain;

    public static AssetKinds Acala => BuiltInNetworks.Acala;

    public static AssetKinds Karura => BuiltInNetworks.Karura;

    public static AssetKinds SelnerexRelaychain => BuiltInNetworks.SelnerexRelaychain;

    public static AssetKinds SelnerexMatrixchain => BuiltInNetworks.SelnerexMatrixchain;

    public static AssetKinds CanaryRelaychain => BuiltInNetworks.CanaryRelaychain;

    public static AssetKinds CanaryMatrixchain => BuiltInNetworks.CanaryMatrixchain;

    private static class BuiltInNetworks
    {
        // Segwit (version 0) programs hash the public key with HASH160; dogecoin has no bech32 part.
        public static readonly AssetKinds Bitcoin = new BitcoinLikeNetwork("bitcoin", "Bitcoin", "bitcoin", 2, "bc", CipherAlgorithm.Hash160, 0);

        public static readonly AssetKinds Litecoin = new BitcoinLikeNetwork("litecoin", "Litecoin", "litecoin", 3, "ltc", CipherAlgorithm.Hash160, 0);

        public static readonly AssetKinds Dogecoin = new BitcoinLikeNetwork("dogecoin", "Dogecoin", "dogecoin", 4, null, CipherAlgorithm.Hash160, 0);

        public static readonly AssetKinds Ethereum = new ApiNetwork("ethereum", "Ethereum", "ethereum", 5, 1);

        public static readonly AssetKinds Polygon = new ApiNetwork("polygon", "Polygon", "polygon", 6, 137);

        public static readonly AssetKinds BinanceSmartChain = new ApiNetwork("bsc", "Binance Smart Chain", "bsc", 7, 56);

        // SS58 prefixes: Acala 10, Karura 8; no file names those of the selnerex chains, which get
        // the generic substrate prefix 42.
        public static readonly AssetKinds Acala = new AddressNetwork("acala", "Acala", "acala", 8, 10);

        public static readonly AssetKinds Karura = new AddressNetwork("karura", "Karura", "karura", 9, 8);

        public static readonly AssetKinds SelnerexRelaychain = new AddressNetwork("selnerex-relaychain", "Selnerex Relaychain", "selnerex", 10, 42);

        public static readonly AssetKinds SelnerexMatrixchain = new AddressNetwork("selnerex-matrixchain", "Selnerex Matrixchain", "selnerex", 11, 42);

        public static readonly AssetKinds CanaryRelaychain = new AddressNetwork("canary-relaychain", "Canary Relaychain", "canary", 12, 42);

        public static readonly AssetKinds CanaryMatrixchain = new AddressNetwork("canary-matrixchain", "Canary Matrixchain", "canary", 13, 42);
    }
}
