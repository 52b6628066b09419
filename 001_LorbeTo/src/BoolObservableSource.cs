/// <summary>
/// The source whose boolean state the application is asked to observe.
/// </summary>
internal sealed class BoolObservableSource
{
    /// <summary>The remote flags that let the stake card stake, offer and withdraw.</summary>
    public static readonly BoolObservableSource StakingStakeEnabled = new();
    public static readonly BoolObservableSource StakingOfferEnabled = new();
    public static readonly BoolObservableSource StakingWithdrawEnabled = new();

    /// <summary>The remote flag that lets the staking overview offer teleporting the coin.</summary>
    public static readonly BoolObservableSource StakingTeleportEnabled = new();
}
