/// <summary>
/// What the app reads of a network beyond its interface: the keys of its own coin: its native coin, which pays the network's fees, has the
/// network's id as its coin id (the coin "ethereum" of the network "ethereum").
/// </summary>
internal static class NetworkCoinExtensions
{
    extension(Network2 network)
    {
        /// <summary>The key of the coin that pays the network's fees.</summary>
        public ItemKey FeeCoinId => new(network.Id, network);

        /// <summary>
        /// The chain feature the network needs to be listed (NetworkInfoHandler keeps it only when
        /// the chain supports it); null for a network that needs none, as every network the app
        /// makes so far.
        /// </summary>
        public NetworkFlags? Flags => null;
    }

    /// <summary>The key of the network's native coin.</summary>
    public static ItemKey GetCoinId(this Network2 network) => network.FeeCoinId;

    /// <summary>The key of the coin that pays the network's fees (GetCoinId under the name the pool handler calls it by).</summary>
    public static ItemKey GetFeeCoinId(this Network2 network) => network.FeeCoinId;
}
