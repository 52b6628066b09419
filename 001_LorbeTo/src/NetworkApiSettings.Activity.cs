using VelvoTix.Enums;

/// <summary>
/// A network's activity on the app's APIs (TransactionApiHandler2): the API that serves it, and
/// what of it the network's API gives, by the network's family. No file names these: the
/// activity is the GraphQL API's (the wallet API's address); a bitcoin-like address holds only its
/// network's coin, so a coin's activity is its address's; EVM and substrate networks give the
/// asset and project history of addresses, substrate networks also their staking transactions.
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
        /// <summary>What the network's API gives of its activity.</summary>
        public EnumFlags<NetworkFeatures> Features => network switch
        {
            clm => NetworkFeatures.CoinActivity,
            ApiNetwork => NetworkFeatures.AddressHistory,
            AddressNetwork => NetworkFeatures.AddressHistory | NetworkFeatures.TransactionHistory,
            _ => default
        };
    }
}
