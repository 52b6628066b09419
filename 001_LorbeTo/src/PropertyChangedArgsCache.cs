using System.ComponentModel;

/// <summary>
/// One shared PropertyChangedEventArgs per property name raised by the app's view models.
/// </summary>
internal static class PropertyChangedArgsCache
{
    public static readonly PropertyChangedEventArgs AmountArgs = new("Amount");
    public static readonly PropertyChangedEventArgs AmountToReceiveArgs = new("AmountToReceive");
    public static readonly PropertyChangedEventArgs AmountToSendArgs = new("AmountToSend");
    public static readonly PropertyChangedEventArgs AvailableToStakeArgs = new("AvailableToStake");
    public static readonly PropertyChangedEventArgs BidsArgs = new("Bids");
    public static readonly PropertyChangedEventArgs CanOfferArgs = new("CanOffer");
    public static readonly PropertyChangedEventArgs CanStakeArgs = new("CanStake");
    public static readonly PropertyChangedEventArgs CanWithdrawArgs = new("CanWithdraw");
    public static readonly PropertyChangedEventArgs CardTypeArgs = new("CardType");
    public static readonly PropertyChangedEventArgs ColorArgs = new("Color");
    public static readonly PropertyChangedEventArgs CommandArgs = new("Command");
    public static readonly PropertyChangedEventArgs CornerRadiusArgs = new("CornerRadius");
    public static readonly PropertyChangedEventArgs CountArgs = new("Count");
    public static readonly PropertyChangedEventArgs HasErrorsArgs = new("HasErrors");
    public static readonly PropertyChangedEventArgs HasNotificationBadgeArgs = new("HasNotificationBadge");
    public static readonly PropertyChangedEventArgs HeightArgs = new("Height");
    public static readonly PropertyChangedEventArgs IconArgs = new("Icon");
    public static readonly PropertyChangedEventArgs IsLoadingArgs = new("IsLoading");
    public static readonly PropertyChangedEventArgs IsMaxArgs = new("IsMax");
    public static readonly PropertyChangedEventArgs IsPositiveArgs = new("IsPositive");
    public static readonly PropertyChangedEventArgs IsReleaseArgs = new("IsRelease");
    public static readonly PropertyChangedEventArgs KeyArgs = new("Key");
    public static readonly PropertyChangedEventArgs LastRewardIntervalArgs = new("LastRewardInterval");
    public static readonly PropertyChangedEventArgs LastRewardsArgs = new("LastRewards");
    public static readonly PropertyChangedEventArgs LastRewardsRawArgs = new("LastRewardsRaw");
    public static readonly PropertyChangedEventArgs LastRewardsTitleArgs = new("LastRewardsTitle");
    public static readonly PropertyChangedEventArgs LocaleArgs = new("Locale");
    public static readonly PropertyChangedEventArgs MinAmountArgs = new("MinAmount");
    public static readonly PropertyChangedEventArgs NameArgs = new("Name");
    public static readonly PropertyChangedEventArgs NetworkFeeArgs = new("NetworkFee");
    public static readonly PropertyChangedEventArgs NextRewardsArgs = new("NextRewards");
    public static readonly PropertyChangedEventArgs NextRewardsPercentArgs = new("NextRewardsPercent");
    public static readonly PropertyChangedEventArgs OfferEnabledArgs = new("OfferEnabled");
    public static readonly PropertyChangedEventArgs ParameterArgs = new("Parameter");
    public static readonly PropertyChangedEventArgs PoolInfoArgs = new("PoolInfo");
    public static readonly PropertyChangedEventArgs RewardRateArgs = new("RewardRate");
    public static readonly PropertyChangedEventArgs RewardsHoursArgs = new("RewardsHours");
    public static readonly PropertyChangedEventArgs SendableArgs = new("Sendable");
    public static readonly PropertyChangedEventArgs ShellArgs = new("Shell");
    public static readonly PropertyChangedEventArgs StakeArgs = new("Stake");
    public static readonly PropertyChangedEventArgs StakeBalanceTitleArgs = new("StakeBalanceTitle");
    public static readonly PropertyChangedEventArgs StakeEnabledArgs = new("StakeEnabled");
    public static readonly PropertyChangedEventArgs StakedBalanceArgs = new("StakedBalance");
    public static readonly PropertyChangedEventArgs SubtitleArgs = new("Subtitle");
    public static readonly PropertyChangedEventArgs ValueArgs = new("Value");
    public static readonly PropertyChangedEventArgs VisibilityArgs = new("Visibility");
    public static readonly PropertyChangedEventArgs WalletAddressArgs = new("WalletAddress");
    public static readonly PropertyChangedEventArgs WithdrawEnabledArgs = new("WithdrawEnabled");
    // SectionViewModel raises these from its Margin and Width setters.
    public static readonly PropertyChangedEventArgs MarginArgs = new("Margin");
    public static readonly PropertyChangedEventArgs WidthArgs = new("Width");
}
