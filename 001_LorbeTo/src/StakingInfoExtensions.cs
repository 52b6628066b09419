using Singulink.Numerics;

/// <summary>
/// The chain's staking settings under the names the pool handler (PoolApiHandler) reads them by.
/// </summary>
internal static class StakingInfoExtensions
{
    extension(ChainInfo.StakingInfo staking)
    {
        /// <summary>
        /// The least a pool member bonds: the chain's existential deposit, the only bound the
        /// configuration gives.
        /// </summary>
        public BigDecimal MinBond => staking.ExistentialDeposit;

        /// <summary>How many validators a pool may nominate (MaxPoolValidatorsCount).</summary>
        public int MaxValidators => staking.MaxPoolValidatorsCount;
    }
}
