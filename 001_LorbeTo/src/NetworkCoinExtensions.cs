/// <summary>
/// The keys of a network's own coin: its native coin, which pays the network's fees, has the
/// network's id as its coin id (the coin "ethereum" of the network "ethereum").
/// </summary>
internal static class NetworkCoinExtensions
{
    extension(Network2 network)
    {
        /// <summary>The key of the coin that pays the network's fees.</summary>
        public ItemKey FeeCoinId => new(network.Id, network);
    }

    /// <summary>The key of the network's native coin.</summary>
    public static ItemKey GetCoinId(this Network2 network) => network.FeeCoinId;
}
