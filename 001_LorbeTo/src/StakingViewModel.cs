using Singulink.Numerics;

/// <summary>
/// The staking screen.
/// </summary>
internal sealed partial class StakingViewModel
{
    /// <summary>
    /// Rewards in the pool's token with two decimal places; null without a token.
    /// </summary>
    public static string? FormatRewards(CurrencyCode? token, BigDecimal rewards) =>
        token == null ? null : DecimalFormatter.FormatAmount(token, rewards, 2, null, null);
}
