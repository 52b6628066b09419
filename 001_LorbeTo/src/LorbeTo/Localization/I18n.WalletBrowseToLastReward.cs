/*
 * Exposes a block of localized texts as static properties of I18n, giving each key twice: once as
 * a LocalizedString built by LocalizedString.FromResource and once as a plain string from the
 * class's own static Get method. Every pair carries a BindingMember attribute whose argument
 * repeats the same literal key, so both members of a pair share one binding name. Being internal
 * and partial, these members join the rest of I18n and are reachable only inside the assembly. No
 * state is kept here: each property is expression-bodied, so every read makes a fresh call with
 * its key, and the order of reads does not matter.
 */
using VelvoTix.Bindings.Attributes;

namespace LorbeTo.Localization;

internal partial class I18n
{
    /// <summary>
    /// The first pair shows the pattern the whole class repeats. The unsuffixed property returns
    /// FromResource("WalletBrowse"), and the attribute names the same key. Because the key is a
    /// string literal, renaming the property leaves the lookup untouched, while editing the literal
    /// changes which resource entry is read.
    /// </summary>
    [BindingMember("WalletBrowse")]
    public static LocalizedString WalletBrowse => LocalizedString.FromResource("WalletBrowse");
    /// <summary>
    /// The Raw twin passes the same key to Get and returns its string result directly, so a caller
    /// that needs plain text skips the LocalizedString. It carries the same BindingMember argument
    /// as the line above, so both members are tagged with one name.
    /// </summary>
    [BindingMember("WalletBrowse")]
    public static string WalletBrowseRaw => Get("WalletBrowse");
    /// <summary>
    /// Like every property here, WalletConnect has no backing field. Each access evaluates
    /// FromResource again, so nothing is cached at this level, and any reuse of results is up to
    /// FromResource itself.
    /// </summary>
    [BindingMember("WalletConnect")]
    public static LocalizedString WalletConnect => LocalizedString.FromResource("WalletConnect");
    [BindingMember("WalletConnect")]
    public static string WalletConnectRaw => Get("WalletConnect");
    [BindingMember("WalletName")]
    public static LocalizedString WalletName => LocalizedString.FromResource("WalletName");
    [BindingMember("WalletName")]
    public static string WalletNameRaw => Get("WalletName");
    [BindingMember("WalletNotExist")]
    public static LocalizedString WalletNotExist => LocalizedString.FromResource("WalletNotExist");
    [BindingMember("WalletNotExist")]
    public static string WalletNotExistRaw => Get("WalletNotExist");
    [BindingMember("WalletOptions")]
    public static LocalizedString WalletOptions => LocalizedString.FromResource("WalletOptions");
    [BindingMember("WalletOptions")]
    public static string WalletOptionsRaw => Get("WalletOptions");
    [BindingMember("WalletPassword")]
    public static LocalizedString WalletPassword => LocalizedString.FromResource("WalletPassword");
    [BindingMember("WalletPassword")]
    public static string WalletPasswordRaw => Get("WalletPassword");
    /// <summary>
    /// Wallets and WalletsDescription are separate keys even though one name is a prefix of the
    /// other. Within each pair, the attribute argument and the key literal are typed out
    /// separately, so a typo in one tags the member with a name that no longer matches the text it
    /// reads.
    /// </summary>
    [BindingMember("Wallets")]
    public static LocalizedString Wallets => LocalizedString.FromResource("Wallets");
    [BindingMember("Wallets")]
    public static string WalletsRaw => Get("Wallets");
    [BindingMember("WalletsDescription")]
    public static LocalizedString WalletsDescription => LocalizedString.FromResource("WalletsDescription");
    [BindingMember("WalletsDescription")]
    public static string WalletsDescriptionRaw => Get("WalletsDescription");
    [BindingMember("WalletSettings")]
    public static LocalizedString WalletSettings => LocalizedString.FromResource("WalletSettings");
    [BindingMember("WalletSettings")]
    public static string WalletSettingsRaw => Get("WalletSettings");
    [BindingMember("WalletWhitelisted")]
    public static LocalizedString WalletWhitelisted => LocalizedString.FromResource("WalletWhitelisted");
    [BindingMember("WalletWhitelisted")]
    public static string WalletWhitelistedRaw => Get("WalletWhitelisted");
    [BindingMember("WatchAddress")]
    public static LocalizedString WatchAddress => LocalizedString.FromResource("WatchAddress");
    [BindingMember("WatchAddress")]
    public static string WatchAddressRaw => Get("WatchAddress");
    [BindingMember("WatchedSwapText")]
    public static LocalizedString WatchedSwapText => LocalizedString.FromResource("WatchedSwapText");
    [BindingMember("WatchedSwapText")]
    public static string WatchedSwapTextRaw => Get("WatchedSwapText");
    /// <summary>
    /// Keys that share a stem, such as WatchAddress, WatchedWallets, WatchingWalletProgress and
    /// WatchWallet, are independent entries; nothing here derives one text from another.
    /// </summary>
    [BindingMember("WatchedWallets")]
    public static LocalizedString WatchedWallets => LocalizedString.FromResource("WatchedWallets");
    [BindingMember("WatchedWallets")]
    public static string WatchedWalletsRaw => Get("WatchedWallets");
    [BindingMember("WatchingWalletProgress")]
    public static LocalizedString WatchingWalletProgress => LocalizedString.FromResource("WatchingWalletProgress");
    [BindingMember("WatchingWalletProgress")]
    public static string WatchingWalletProgressRaw => Get("WatchingWalletProgress");
    [BindingMember("WatchWallet")]
    public static LocalizedString WatchWallet => LocalizedString.FromResource("WatchWallet");
    [BindingMember("WatchWallet")]
    public static string WatchWalletRaw => Get("WatchWallet");
    /// <summary>
    /// Here the property name drops part of the key. Wrong and WrongRaw both read the resource
    /// entry "WrongFormat" and are bound under that name, so a search for a property called
    /// WrongFormat finds nothing.
    /// </summary>
    [BindingMember("WrongFormat")]
    public static LocalizedString Wrong => LocalizedString.FromResource("WrongFormat");
    [BindingMember("WrongFormat")]
    public static string WrongRaw => Get("WrongFormat");
    [BindingMember("WrongPassword")]
    public static LocalizedString WrongPassword => LocalizedString.FromResource("WrongPassword");
    [BindingMember("WrongPassword")]
    public static string WrongPasswordRaw => Get("WrongPassword");
    /// <summary>
    /// The Format1 suffix exists only in the property names, while the key and binding name are
    /// plain "YourENJAvailable". The same split recurs for every property below whose name ends in
    /// Format and a digit: lookups and bindings always use the unsuffixed literal.
    /// </summary>
    [BindingMember("YourENJAvailable")]
    public static LocalizedString YourENJAvailableFormat1 => LocalizedString.FromResource("YourENJAvailable");
    [BindingMember("YourENJAvailable")]
    public static string YourENJAvailableFormat1Raw => Get("YourENJAvailable");
    [BindingMember("YourPassword")]
    public static LocalizedString YourPassword => LocalizedString.FromResource("YourPassword");
    [BindingMember("YourPassword")]
    public static string YourPasswordRaw => Get("YourPassword");
    /// <summary>
    /// From Staking onward the keys no longer follow alphabetical order. Position in the file has
    /// no effect, since each property is looked up only by its own literal.
    /// </summary>
    [BindingMember("Staking")]
    public static LocalizedString Staking => LocalizedString.FromResource("Staking");
    [BindingMember("Staking")]
    public static string StakingRaw => Get("Staking");
    /// <summary>
    /// New is a legal member name because it differs in case from the C# keyword new; its key is
    /// the same literal "New".
    /// </summary>
    [BindingMember("New")]
    public static LocalizedString New => LocalizedString.FromResource("New");
    [BindingMember("New")]
    public static string NewRaw => Get("New");
    [BindingMember("Release")]
    public static LocalizedString Release => LocalizedString.FromResource("Release");
    [BindingMember("Release")]
    public static string ReleaseRaw => Get("Release");
    /// <summary>
    /// Release and Released are distinct keys that differ by one letter, so each pair must keep its
    /// own literal; swapping them would show the other text without any compile error.
    /// </summary>
    [BindingMember("Released")]
    public static LocalizedString Released => LocalizedString.FromResource("Released");
    [BindingMember("Released")]
    public static string ReleasedRaw => Get("Released");
    [BindingMember("Unbonded")]
    public static LocalizedString Unbonded => LocalizedString.FromResource("Unbonded");
    [BindingMember("Unbonded")]
    public static string UnbondedRaw => Get("Unbonded");
    [BindingMember("Rewarded")]
    public static LocalizedString Rewarded => LocalizedString.FromResource("Rewarded");
    [BindingMember("Rewarded")]
    public static string RewardedRaw => Get("Rewarded");
    [BindingMember("OfferCreated")]
    public static LocalizedString OfferCreated => LocalizedString.FromResource("OfferCreated");
    [BindingMember("OfferCreated")]
    public static string OfferCreatedRaw => Get("OfferCreated");
    [BindingMember("OfferFilled")]
    public static LocalizedString OfferFilled => LocalizedString.FromResource("OfferFilled");
    [BindingMember("OfferFilled")]
    public static string OfferFilledRaw => Get("OfferFilled");
    [BindingMember("OfferCancelled")]
    public static LocalizedString OfferCancelled => LocalizedString.FromResource("OfferCancelled");
    [BindingMember("OfferCancelled")]
    public static string OfferCancelledRaw => Get("OfferCancelled");
    [BindingMember("YouWillReceive")]
    public static LocalizedString YouWillReceive => LocalizedString.FromResource("YouWillReceive");
    [BindingMember("YouWillReceive")]
    public static string YouWillReceiveRaw => Get("YouWillReceive");
    [BindingMember("YouOffered")]
    public static LocalizedString YouOffered => LocalizedString.FromResource("YouOffered");
    [BindingMember("YouOffered")]
    public static string YouOfferedRaw => Get("YouOffered");

    [BindingMember("IUnderstandLong")]
    public static LocalizedString IUnderstandLong => LocalizedString.FromResource("IUnderstandLong");
    [BindingMember("IUnderstandLong")]
    public static string IUnderstandLongRaw => Get("IUnderstandLong");
    /// <summary>
    /// TeleportNotificationFormat4 returns the LocalizedString itself, not filled-in text. The
    /// property takes no arguments, so any values are inserted wherever the caller uses the
    /// returned object or the raw string.
    /// </summary>
    [BindingMember("TeleportNotification")]
    public static LocalizedString TeleportNotificationFormat4 => LocalizedString.FromResource("TeleportNotification");
    /// <summary>
    /// The raw form returns the template text exactly as Get gives it, so a caller that formats it
    /// must supply its own values.
    /// </summary>
    [BindingMember("TeleportNotification")]
    public static string TeleportNotificationFormat4Raw => Get("TeleportNotification");
    [BindingMember("TeleportSendNotification")]
    public static LocalizedString TeleportSendNotificationFormat1 => LocalizedString.FromResource("TeleportSendNotification");
    [BindingMember("TeleportSendNotification")]
    public static string TeleportSendNotificationFormat1Raw => Get("TeleportSendNotification");
    [BindingMember("StakeOverview")]
    public static LocalizedString StakeOverview => LocalizedString.FromResource("StakeOverview");
    [BindingMember("StakeOverview")]
    public static string StakeOverviewRaw => Get("StakeOverview");
    [BindingMember("HelpSecure")]
    public static LocalizedString HelpSecure => LocalizedString.FromResource("HelpSecure");
    [BindingMember("HelpSecure")]
    public static string HelpSecureRaw => Get("HelpSecure");
    [BindingMember("EarnRewards")]
    public static LocalizedString EarnRewardsFormat1 => LocalizedString.FromResource("EarnRewards");
    [BindingMember("EarnRewards")]
    public static string EarnRewardsFormat1Raw => Get("EarnRewards");
    [BindingMember("ENJAcrossTheSelnerex")]
    public static LocalizedString ENJAcrossTheSelnerexFormat1 => LocalizedString.FromResource("ENJAcrossTheSelnerex");
    [BindingMember("ENJAcrossTheSelnerex")]
    public static string ENJAcrossTheSelnerexFormat1Raw => Get("ENJAcrossTheSelnerex");
    [BindingMember("RewardRate")]
    public static LocalizedString RewardRate => LocalizedString.FromResource("RewardRate");
    [BindingMember("RewardRate")]
    public static string RewardRateRaw => Get("RewardRate");
    /// <summary>
    /// AvailableToStake2 keeps its trailing digit in both the property name and the key, unlike the
    /// Format suffixes, so here the digit is part of the lookup.
    /// </summary>
    [BindingMember("AvailableToStake2")]
    public static LocalizedString AvailableToStake2 => LocalizedString.FromResource("AvailableToStake2");
    [BindingMember("AvailableToStake2")]
    public static string AvailableToStake2Raw => Get("AvailableToStake2");
    [BindingMember("StakeNow")]
    public static LocalizedString StakeNow => LocalizedString.FromResource("StakeNow");
    [BindingMember("StakeNow")]
    public static string StakeNowRaw => Get("StakeNow");
    [BindingMember("ViewPools")]
    public static LocalizedString ViewPools => LocalizedString.FromResource("ViewPools");
    [BindingMember("ViewPools")]
    public static string ViewPoolsRaw => Get("ViewPools");
    [BindingMember("NextRewards")]
    public static LocalizedString NextRewards => LocalizedString.FromResource("NextRewards");
    [BindingMember("NextRewards")]
    public static string NextRewardsRaw => Get("NextRewards");
    [BindingMember("TotalRewards")]
    public static LocalizedString TotalRewardsFormat1 => LocalizedString.FromResource("TotalRewards");
    [BindingMember("TotalRewards")]
    public static string TotalRewardsFormat1Raw => Get("TotalRewards");
    /// <summary>
    /// Tooltip entries are ordinary keys. Nothing in this class links RewardRateTooltip to
    /// RewardRate, so each text is fetched independently and either can be missing or changed on
    /// its own.
    /// </summary>
    [BindingMember("RewardRateTooltip")]
    public static LocalizedString RewardRateTooltip => LocalizedString.FromResource("RewardRateTooltip");
    [BindingMember("RewardRateTooltip")]
    public static string RewardRateTooltipRaw => Get("RewardRateTooltip");
    [BindingMember("AvailableToStakeTooltip")]
    public static LocalizedString AvailableToStakeTooltip => LocalizedString.FromResource("AvailableToStakeTooltip");
    [BindingMember("AvailableToStakeTooltip")]
    public static string AvailableToStakeTooltipRaw => Get("AvailableToStakeTooltip");
    [BindingMember("UnstakeStakes")]
    public static LocalizedString UnstakeStakes => LocalizedString.FromResource("UnstakeStakes");
    [BindingMember("UnstakeStakes")]
    public static string UnstakeStakesRaw => Get("UnstakeStakes");
    [BindingMember("YourStakedBalance")]
    public static LocalizedString YourStakedBalance => LocalizedString.FromResource("YourStakedBalance");
    [BindingMember("YourStakedBalance")]
    public static string YourStakedBalanceRaw => Get("YourStakedBalance");
    [BindingMember("YourStakes")]
    public static LocalizedString YourStakes => LocalizedString.FromResource("YourStakes");
    [BindingMember("YourStakes")]
    public static string YourStakesRaw => Get("YourStakes");
    [BindingMember("OffersMade")]
    public static LocalizedString OffersMade => LocalizedString.FromResource("OffersMade");
    [BindingMember("OffersMade")]
    public static string OffersMadeRaw => Get("OffersMade");
    /// <summary>
    /// TeleportToStakeInfoFormat2 follows the same suffix rule: the property carries Format2, but
    /// both FromResource and the attribute use "TeleportToStakeInfo".
    /// </summary>
    [BindingMember("TeleportToStakeInfo")]
    public static LocalizedString TeleportToStakeInfoFormat2 => LocalizedString.FromResource("TeleportToStakeInfo");
    [BindingMember("TeleportToStakeInfo")]
    public static string TeleportToStakeInfoFormat2Raw => Get("TeleportToStakeInfo");
    [BindingMember("StakingPools")]
    public static LocalizedString StakingPools => LocalizedString.FromResource("StakingPools");
    [BindingMember("StakingPools")]
    public static string StakingPoolsRaw => Get("StakingPools");
    [BindingMember("YourStatistic")]
    public static LocalizedString YourStatistic => LocalizedString.FromResource("YourStatistic");
    [BindingMember("YourStatistic")]
    public static string YourStatisticRaw => Get("YourStatistic");
    [BindingMember("NoStaking")]
    public static LocalizedString NoStaking => LocalizedString.FromResource("NoStaking");
    [BindingMember("NoStaking")]
    public static string NoStakingRaw => Get("NoStaking");
    /// <summary>
    /// TotalENJRewards has no Format suffix, while TotalRewardsFormat1 above has one. Each name
    /// maps only through its own literal: TotalENJRewards reads "TotalENJRewards", and
    /// TotalRewardsFormat1 reads "TotalRewards".
    /// </summary>
    [BindingMember("TotalENJRewards")]
    public static LocalizedString TotalENJRewards => LocalizedString.FromResource("TotalENJRewards");
    [BindingMember("TotalENJRewards")]
    public static string TotalENJRewardsRaw => Get("TotalENJRewards");
    [BindingMember("CumulativeRewards")]
    public static LocalizedString CumulativeRewards => LocalizedString.FromResource("CumulativeRewards");
    [BindingMember("CumulativeRewards")]
    public static string CumulativeRewardsRaw => Get("CumulativeRewards");
    [BindingMember("Rewards")]
    public static LocalizedString Rewards => LocalizedString.FromResource("Rewards");
    [BindingMember("Rewards")]
    public static string RewardsRaw => Get("Rewards");
    [BindingMember("TotalAllocation")]
    public static LocalizedString TotalAllocation => LocalizedString.FromResource("TotalAllocation");
    [BindingMember("TotalAllocation")]
    public static string TotalAllocationRaw => Get("TotalAllocation");
    [BindingMember("GlobalStatistic")]
    public static LocalizedString GlobalStatistic => LocalizedString.FromResource("GlobalStatistic");
    [BindingMember("GlobalStatistic")]
    public static string GlobalStatisticRaw => Get("GlobalStatistic");
    [BindingMember("ByPools")]
    public static LocalizedString ByPools => LocalizedString.FromResource("ByPools");
    [BindingMember("ByPools")]
    public static string ByPoolsRaw => Get("ByPools");
    [BindingMember("ByWallets")]
    public static LocalizedString ByWallets => LocalizedString.FromResource("ByWallets");
    [BindingMember("ByWallets")]
    public static string ByWalletsRaw => Get("ByWallets");
    [BindingMember("Analytics")]
    public static LocalizedString Analytics => LocalizedString.FromResource("Analytics");
    [BindingMember("Analytics")]
    public static string AnalyticsRaw => Get("Analytics");
    [BindingMember("SelectRange")]
    public static LocalizedString SelectRange => LocalizedString.FromResource("SelectRange");
    [BindingMember("SelectRange")]
    public static string SelectRangeRaw => Get("SelectRange");
    [BindingMember("AllRewardsDistributed")]
    public static LocalizedString AllRewardsDistributed => LocalizedString.FromResource("AllRewardsDistributed");
    [BindingMember("AllRewardsDistributed")]
    public static string AllRewardsDistributedRaw => Get("AllRewardsDistributed");
    [BindingMember("NextPayout")]
    public static LocalizedString NextPayout => LocalizedString.FromResource("NextPayout");
    [BindingMember("NextPayout")]
    public static string NextPayoutRaw => Get("NextPayout");
    [BindingMember("TotalReceived")]
    public static LocalizedString TotalReceived => LocalizedString.FromResource("TotalReceived");
    [BindingMember("TotalReceived")]
    public static string TotalReceivedRaw => Get("TotalReceived");
    [BindingMember("AvgCommission")]
    public static LocalizedString AvgCommission => LocalizedString.FromResource("AvgCommission");
    [BindingMember("AvgCommission")]
    public static string AvgCommissionRaw => Get("AvgCommission");
    [BindingMember("PoolSlashes")]
    public static LocalizedString PoolSlashes => LocalizedString.FromResource("PoolSlashes");
    [BindingMember("PoolSlashes")]
    public static string PoolSlashesRaw => Get("PoolSlashes");
    /// <summary>
    /// CommissionPercentFormat1 reads the key "CommissionPercent". Any percent sign or number
    /// placement lives in the resource text, not in this property.
    /// </summary>
    [BindingMember("CommissionPercent")]
    public static LocalizedString CommissionPercentFormat1 => LocalizedString.FromResource("CommissionPercent");
    [BindingMember("CommissionPercent")]
    public static string CommissionPercentFormat1Raw => Get("CommissionPercent");
    [BindingMember("PoolId")]
    public static LocalizedString PoolId => LocalizedString.FromResource("PoolId");
    [BindingMember("PoolId")]
    public static string PoolIdRaw => Get("PoolId");
    [BindingMember("PoolMembers")]
    public static LocalizedString PoolMembers => LocalizedString.FromResource("PoolMembers");
    [BindingMember("PoolMembers")]
    public static string PoolMembersRaw => Get("PoolMembers");
    [BindingMember("LastBonusAmount")]
    public static LocalizedString LastBonusAmount => LocalizedString.FromResource("LastBonusAmount");
    [BindingMember("LastBonusAmount")]
    public static string LastBonusAmountRaw => Get("LastBonusAmount");
    [BindingMember("BonusStash")]
    public static LocalizedString BonusStash => LocalizedString.FromResource("BonusStash");
    [BindingMember("BonusStash")]
    public static string BonusStashRaw => Get("BonusStash");
    [BindingMember("BonusCycle")]
    public static LocalizedString BonusCycle => LocalizedString.FromResource("BonusCycle");
    [BindingMember("BonusCycle")]
    public static string BonusCycleRaw => Get("BonusCycle");
    /// <summary>
    /// PoolBonusTooltip is declared before PoolBonus. As with every entry here, declaration order
    /// has no effect on lookup or binding.
    /// </summary>
    [BindingMember("PoolBonusTooltip")]
    public static LocalizedString PoolBonusTooltip => LocalizedString.FromResource("PoolBonusTooltip");
    [BindingMember("PoolBonusTooltip")]
    public static string PoolBonusTooltipRaw => Get("PoolBonusTooltip");
    [BindingMember("PoolBonus")]
    public static LocalizedString PoolBonus => LocalizedString.FromResource("PoolBonus");
    [BindingMember("PoolBonus")]
    public static string PoolBonusRaw => Get("PoolBonus");
    /// <summary>
    /// RewardRatePoolTooltip and RewardRateTooltip are separate keys. When a new entry is made by
    /// copying a pair, all four literals must change: two attribute arguments and two keys. Leaving
    /// one behind makes that member bind or read under the old key.
    /// </summary>
    [BindingMember("RewardRatePoolTooltip")]
    public static LocalizedString RewardRatePoolTooltip => LocalizedString.FromResource("RewardRatePoolTooltip");
    [BindingMember("RewardRatePoolTooltip")]
    public static string RewardRatePoolTooltipRaw => Get("RewardRatePoolTooltip");
    /// <summary>
    /// LastRewardTooltipFormat2 and its Raw twin both read "LastRewardTooltip"; the Format2 part
    /// appears nowhere but in the member names.
    /// </summary>
    [BindingMember("LastRewardTooltip")]
    public static LocalizedString LastRewardTooltipFormat2 => LocalizedString.FromResource("LastRewardTooltip");
    [BindingMember("LastRewardTooltip")]
    public static string LastRewardTooltipFormat2Raw => Get("LastRewardTooltip");
    /// <summary>
    /// LastReward24Format1 combines both kinds of digit. The 24 is part of the key "LastReward24",
    /// while Format1 appears only in the property name, so the lookup reads "LastReward24".
    /// </summary>
    [BindingMember("LastReward24")]
    public static LocalizedString LastReward24Format1 => LocalizedString.FromResource("LastReward24");
    [BindingMember("LastReward24")]
    public static string LastReward24Format1Raw => Get("LastReward24");
}
