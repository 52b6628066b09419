using VelvoTix.Enums;

/// <summary>
/// A network's activity on the app's APIs (TransactionApiHandler2): the API that serves it, and
/// what of it the network's API gives, by the network's family. No file names these: the
/// activity is the GraphQL API's (the wallet API's address); a bitcoin-like address holds only its
/// network's coin, so a coin's activity is its address's; EVM and substrate networks give the
/// asset and project history of addresses, substrate networks also their staking transactions;
/// the networks that hold tokens, EVM and substrate ones, have NFT and token lists.
/// </summary>
internal sealed partial class NetworkApiSettings
{
    /// <summary>The API that serves the network's activity.</summary>
    public ApiStatus ActivityStatus => ApiStatus.Get;
}

internal static class NetworkActivityExtensions
{
    extension(Network2 network)
    {
        /// <summary>What the app's APIs serve for the network: its activity, its NFT and token lists.</summary>
        public EnumFlags<NetworkFeatures> Features => network switch
        {
            BitcoinLikeNetwork => NetworkFeatures.CoinActivity,
            ApiNetwork => NetworkFeatures.AddressHistory | NetworkFeatures.Nft,
            AddressNetwork => NetworkFeatures.AddressHistory | NetworkFeatures.TransactionHistory | NetworkFeatures.Nft,
            _ => default
        };
    }
}
