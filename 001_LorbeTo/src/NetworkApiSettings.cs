using System.Runtime.CompilerServices;

/// <summary>
/// The table of a network's jobs on the app's APIs: for each job, which API serves it (an
/// ApiStatus, whose base address the API service answers; Default is the wallet API) and the
/// id of its endpoint under that address. The wallet API serves every network's jobs under
/// endpoints named after the network ("ethereum/gas-fees"…). Handlers read it through the
/// network (network.NetworkIds()…); one table is made per network and kept with it.
/// </summary>
internal sealed partial class NetworkApiSettings
{
    private static readonly ConditionalWeakTable<Network2, NetworkApiSettings> Tables = new();

    private NetworkApiSettings(Network2 network)
    {
        var id = network.Id;
        GasFees = $"{id}/gas-fees";
        WalletsAddress = $"{id}/wallets-address";
        UtxoUrl = $"{id}/utxos";
        ChainParameters = $"{id}/chain-parameters";
        TransactionFee = $"{id}/transaction-fee";
    }

    /// <summary>The API that serves the network's wallet jobs (fees, name lookup).</summary>
    public ApiStatus Api => ApiStatus.Default;

    /// <summary>The API that serves the network's account and address jobs (allowances, transfers, derivation paths).</summary>
    public ApiStatus Status => ApiStatus.Default;

    /// <summary>The endpoint of the network's gas fee tiers.</summary>
    public string GasFees { get; }

    /// <summary>The endpoint that resolves a wallet name to its address on the network.</summary>
    public string WalletsAddress { get; }

    /// <summary>The API that serves the unspent outputs of the network's addresses.</summary>
    public ApiStatus UtxoStatus => ApiStatus.Default;

    /// <summary>The endpoint of the unspent outputs of an address.</summary>
    public string UtxoUrl { get; }

    /// <summary>The API that serves the token contracts of the network.</summary>
    public ApiStatus TokenApiStatus => ApiStatus.Default;

    /// <summary>The endpoint of an address's chain parameters (runtime versions, hashes, balance, nonce, deposits).</summary>
    public string ChainParameters { get; }

    /// <summary>The endpoint of the fee of a signed transaction.</summary>
    public string TransactionFee { get; }

    public static NetworkApiSettings Get(Network2 network)
    {
        VelvoTix.Should.NotBeNull(network, nameof(network));
        return Tables.GetValue(network, static n => new NetworkApiSettings(n));
    }

    // The network's address jobs on the app's APIs.
    /// <summary>The API that serves the next transaction number (nonce) of the network's addresses.</summary>
    public ApiStatus NonceStatus => ApiStatus.Default;

    /// <summary>The API that serves the network's endpoint list (NetworkApiComponent).</summary>
    public ApiStatus WalletGenesis => ApiStatus.Default;
}

/// <summary>
/// The network's API table under the names the handlers read it by.
/// </summary>
internal static class NetworkApiSettingsExtensions
{
    public static NetworkApiSettings NetworkIds(this Network2 network) => NetworkApiSettings.Get(network);

    public static NetworkApiSettings GetSettings(this Network2 network) => NetworkApiSettings.Get(network);

    public static NetworkApiSettings GetInfo(this Network2 network) => NetworkApiSettings.Get(network);

    public static NetworkApiSettings GetApiOptions(this Network2 network) => NetworkApiSettings.Get(network);

    public static NetworkApiSettings GetRules(this Network2 network) => NetworkApiSettings.Get(network);
}
