/// <summary>
/// A network's coin as the staking handlers read it.
/// </summary>
internal static class StakingNetworkExtensions
{
    extension(Network2 network)
    {
        /// <summary>The key of the network's native coin (GetCoinId as a property).</summary>
        public ItemKey CoinId => network.FeeCoinId;
    }
}
