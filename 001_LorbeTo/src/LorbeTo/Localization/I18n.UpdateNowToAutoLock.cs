/*
 * Exposes localized UI texts as static properties of the partial I18n class, mostly in pairs that
 * share one resource key. The first member of a pair passes the key to
 * LocalizedString.FromResource and returns the LocalizedString it builds. The Raw member passes
 * the same key to Get and returns the resulting string. Both members carry a BindingMember
 * attribute with that key, so the two are published under one binding name. All members are
 * expression-bodied, so the lookup call runs again on every read and nothing is cached here.
 */
using VelvoTix.Bindings.Attributes;

namespace LorbeTo.Localization;

internal partial class I18n
{
    /// <summary>
    /// The attribute argument is a string literal, while the body builds the key with nameof. Both
    /// give "UpdateNow" today, but renaming the property would change only the key in the body. The
    /// attribute would then keep binding under the old name, and the two would no longer match.
    /// </summary>
    [BindingMember("UpdateNow")]
    public static LocalizedString UpdateNow => LocalizedString.FromResource(nameof(UpdateNow));

    /// <summary>
    /// This attribute uses nameof, so it follows a rename together with the body. It names the same
    /// binding as the LocalizedString member above, so binding by the name "UpdateNow" can reach
    /// either member.
    /// </summary>
    [BindingMember(nameof(UpdateNow))]
    public static string UpdateNowRaw => Get(nameof(UpdateNow));

    /// <summary>
    /// Here the Format1 suffix is part of the resource key itself, because nameof yields the full
    /// property name. Contrast AddCustomTokenCopyFormat1, AddressCopiedFormat1 and AllowToFormat1
    /// below, whose keys leave the suffix out.
    /// </summary>
    [BindingMember("AutoConvertedAddressInfoFormat1")]
    public static LocalizedString AutoConvertedAddressInfoFormat1 => LocalizedString.FromResource(nameof(AutoConvertedAddressInfoFormat1));

    [BindingMember(nameof(AutoConvertedAddressInfoFormat1))]
    public static string AutoConvertedAddressInfoFormat1Raw => Get(nameof(AutoConvertedAddressInfoFormat1));

    /// <summary>
    /// The property name ends in 5, but the binding name and the resource key both end in 4. Both
    /// are written as literals, so the lookup uses "AutoConvertedAddressInfoTooltipFormat4"
    /// whatever the property is called. Searching the resources for the property name will not find
    /// the entry.
    /// </summary>
    [BindingMember("AutoConvertedAddressInfoTooltipFormat4")]
    public static LocalizedString AutoConvertedAddressInfoTooltipFormat5 => LocalizedString.FromResource("AutoConvertedAddressInfoTooltipFormat4");

    /// <summary>
    /// This binding name and Get key repeat the literal from the member above. Any change to the
    /// key has to be made in all four places of the pair, since no nameof ties them together.
    /// </summary>
    [BindingMember("AutoConvertedAddressInfoTooltipFormat4")]
    public static string AutoConvertedAddressInfoTooltipFormat5Raw => Get("AutoConvertedAddressInfoTooltipFormat4");

    /// <summary>
    /// Uptime, ValidatorUptime and UptimeAvg30 are three separate keys. Changing the text of one
    /// resource entry leaves the other two untouched.
    /// </summary>
    [BindingMember("Uptime")]
    public static LocalizedString Uptime => LocalizedString.FromResource(nameof(Uptime));

    [BindingMember(nameof(Uptime))]
    public static string UptimeRaw => Get(nameof(Uptime));

    [BindingMember("ValidatorUptime")]
    public static LocalizedString ValidatorUptime => LocalizedString.FromResource(nameof(ValidatorUptime));

    [BindingMember(nameof(ValidatorUptime))]
    public static string ValidatorUptimeRaw => Get(nameof(ValidatorUptime));

    /// <summary>
    /// Tooltip members follow the same pattern with their own keys, for example
    /// "ValidatorUptimeTooltip". The tooltip text is therefore a separate resource entry, not
    /// derived from the ValidatorUptime entry.
    /// </summary>
    [BindingMember("ValidatorUptimeTooltip")]
    public static LocalizedString ValidatorUptimeTooltip => LocalizedString.FromResource(nameof(ValidatorUptimeTooltip));

    [BindingMember(nameof(ValidatorUptimeTooltip))]
    public static string ValidatorUptimeTooltipRaw => Get(nameof(ValidatorUptimeTooltip));

    [BindingMember("Nominators")]
    public static LocalizedString Nominators => LocalizedString.FromResource(nameof(Nominators));

    [BindingMember(nameof(Nominators))]
    public static string NominatorsRaw => Get(nameof(Nominators));

    [BindingMember("NominatorsTooltip")]
    public static LocalizedString NominatorsTooltip => LocalizedString.FromResource(nameof(NominatorsTooltip));

    [BindingMember(nameof(NominatorsTooltip))]
    public static string NominatorsTooltipRaw => Get(nameof(NominatorsTooltip));

    [BindingMember("BlockShare")]
    public static LocalizedString BlockShare => LocalizedString.FromResource(nameof(BlockShare));

    [BindingMember(nameof(BlockShare))]
    public static string BlockShareRaw => Get(nameof(BlockShare));

    [BindingMember("BlockShareTooltip")]
    public static LocalizedString BlockShareTooltip => LocalizedString.FromResource(nameof(BlockShareTooltip));

    [BindingMember(nameof(BlockShareTooltip))]
    public static string BlockShareTooltipRaw => Get(nameof(BlockShareTooltip));

    /// <summary>
    /// The key is exactly the property identifier as written, letter for letter. Correcting or
    /// changing the identifier changes the key that nameof produces. The resource entry must then
    /// be renamed to match, or the lookup will ask for a key it does not hold.
    /// </summary>
    [BindingMember("CommisionTooltip")]
    public static LocalizedString CommisionTooltip => LocalizedString.FromResource(nameof(CommisionTooltip));

    [BindingMember(nameof(CommisionTooltip))]
    public static string CommisionTooltipRaw => Get(nameof(CommisionTooltip));

    [BindingMember("SelectBackupWallet")]
    public static LocalizedString SelectBackupWallet => LocalizedString.FromResource(nameof(SelectBackupWallet));

    [BindingMember(nameof(SelectBackupWallet))]
    public static string SelectBackupWalletRaw => Get(nameof(SelectBackupWallet));

    [BindingMember("ProducedBlocks")]
    public static LocalizedString ProducedBlocks => LocalizedString.FromResource(nameof(ProducedBlocks));

    [BindingMember(nameof(ProducedBlocks))]
    public static string ProducedBlocksRaw => Get(nameof(ProducedBlocks));

    /// <summary>
    /// Digits in the identifier, such as 30 here, become part of the key through nameof, so the
    /// resource entry must be named "SlashesAvg30".
    /// </summary>
    [BindingMember("SlashesAvg30")]
    public static LocalizedString SlashesAvg30 => LocalizedString.FromResource(nameof(SlashesAvg30));

    [BindingMember(nameof(SlashesAvg30))]
    public static string SlashesAvg30Raw => Get(nameof(SlashesAvg30));

    [BindingMember("UptimeAvg30")]
    public static LocalizedString UptimeAvg30 => LocalizedString.FromResource(nameof(UptimeAvg30));

    [BindingMember(nameof(UptimeAvg30))]
    public static string UptimeAvg30Raw => Get(nameof(UptimeAvg30));

    /// <summary>
    /// nameof is evaluated at compile time and yields only the simple identifier "About", not a
    /// qualified "I18n.About". The key is therefore the bare word.
    /// </summary>
    [BindingMember("About")]
    public static LocalizedString About => LocalizedString.FromResource(nameof(About));

    [BindingMember(nameof(About))]
    public static string AboutRaw => Get(nameof(About));

    [BindingMember("Active")]
    public static LocalizedString Active => LocalizedString.FromResource(nameof(Active));

    [BindingMember(nameof(Active))]
    public static string ActiveRaw => Get(nameof(Active));

    [BindingMember("ActionRequired")]
    public static LocalizedString ActionRequired => LocalizedString.FromResource(nameof(ActionRequired));

    [BindingMember(nameof(ActionRequired))]
    public static string ActionRequiredRaw => Get(nameof(ActionRequired));

    [BindingMember("ActionRequiredTooltip")]
    public static LocalizedString ActionRequiredTooltip => LocalizedString.FromResource(nameof(ActionRequiredTooltip));

    [BindingMember(nameof(ActionRequiredTooltip))]
    public static string ActionRequiredTooltipRaw => Get(nameof(ActionRequiredTooltip));

    [BindingMember("Activity")]
    public static LocalizedString Activity => LocalizedString.FromResource(nameof(Activity));

    [BindingMember(nameof(Activity))]
    public static string ActivityRaw => Get(nameof(Activity));

    /// <summary>
    /// Each distinct identifier maps to its own resource entry, so near-duplicates like
    /// AddAddresses, AddMoreAddress and Address are looked up independently.
    /// </summary>
    [BindingMember("AddAddresses")]
    public static LocalizedString AddAddresses => LocalizedString.FromResource(nameof(AddAddresses));

    [BindingMember(nameof(AddAddresses))]
    public static string AddAddressesRaw => Get(nameof(AddAddresses));

    [BindingMember("AddBlockchain")]
    public static LocalizedString AddBlockchain => LocalizedString.FromResource(nameof(AddBlockchain));

    [BindingMember(nameof(AddBlockchain))]
    public static string AddBlockchainRaw => Get(nameof(AddBlockchain));

    [BindingMember("AddChain")]
    public static LocalizedString AddChain => LocalizedString.FromResource(nameof(AddChain));

    [BindingMember(nameof(AddChain))]
    public static string AddChainRaw => Get(nameof(AddChain));

    [BindingMember("AddContact")]
    public static LocalizedString AddContact => LocalizedString.FromResource(nameof(AddContact));

    [BindingMember(nameof(AddContact))]
    public static string AddContactRaw => Get(nameof(AddContact));

    [BindingMember("AddCryptoCurrency")]
    public static LocalizedString AddCryptoCurrency => LocalizedString.FromResource(nameof(AddCryptoCurrency));

    [BindingMember(nameof(AddCryptoCurrency))]
    public static string AddCryptoCurrencyRaw => Get(nameof(AddCryptoCurrency));

    [BindingMember("AddCustomCurrency")]
    public static LocalizedString AddCustomCurrency => LocalizedString.FromResource(nameof(AddCustomCurrency));

    [BindingMember(nameof(AddCustomCurrency))]
    public static string AddCustomCurrencyRaw => Get(nameof(AddCustomCurrency));

    /// <summary>
    /// The key is written as a literal because nameof would produce "AddCustomTokenCopyFormat1",
    /// which is not the key used here. The resource entry and the binding name are both
    /// "AddCustomTokenCopy".
    /// </summary>
    [BindingMember("AddCustomTokenCopy")]
    public static LocalizedString AddCustomTokenCopyFormat1 => LocalizedString.FromResource("AddCustomTokenCopy");

    /// <summary>
    /// The Raw member reuses the unsuffixed literal for both the binding name and the Get key,
    /// matching the member above.
    /// </summary>
    [BindingMember("AddCustomTokenCopy")]
    public static string AddCustomTokenCopyFormat1Raw => Get("AddCustomTokenCopy");

    [BindingMember("AddingWallet")]
    public static LocalizedString AddingWallet => LocalizedString.FromResource(nameof(AddingWallet));

    [BindingMember(nameof(AddingWallet))]
    public static string AddingWalletRaw => Get(nameof(AddingWallet));

    [BindingMember("AddItems")]
    public static LocalizedString AddItems => LocalizedString.FromResource(nameof(AddItems));

    [BindingMember(nameof(AddItems))]
    public static string AddItemsRaw => Get(nameof(AddItems));

    [BindingMember("AddItemsToSend")]
    public static LocalizedString AddItemsToSend => LocalizedString.FromResource(nameof(AddItemsToSend));

    [BindingMember(nameof(AddItemsToSend))]
    public static string AddItemsToSendRaw => Get(nameof(AddItemsToSend));

    [BindingMember("AddMoreAddress")]
    public static LocalizedString AddMoreAddress => LocalizedString.FromResource(nameof(AddMoreAddress));

    [BindingMember(nameof(AddMoreAddress))]
    public static string AddMoreAddressRaw => Get(nameof(AddMoreAddress));

    [BindingMember("AddMoreItems")]
    public static LocalizedString AddMoreItems => LocalizedString.FromResource(nameof(AddMoreItems));

    [BindingMember(nameof(AddMoreItems))]
    public static string AddMoreItemsRaw => Get(nameof(AddMoreItems));

    [BindingMember("AddNewContact")]
    public static LocalizedString AddNewContact => LocalizedString.FromResource(nameof(AddNewContact));

    [BindingMember(nameof(AddNewContact))]
    public static string AddNewContactRaw => Get(nameof(AddNewContact));

    [BindingMember("AddPassword")]
    public static LocalizedString AddPassword => LocalizedString.FromResource(nameof(AddPassword));

    [BindingMember(nameof(AddPassword))]
    public static string AddPasswordRaw => Get(nameof(AddPassword));

    /// <summary>
    /// Inside I18n, nameof(Address) resolves to this property and yields "Address". Address,
    /// Addresses, AddressExists and AddressSettings are four distinct keys.
    /// </summary>
    [BindingMember("Address")]
    public static LocalizedString Address => LocalizedString.FromResource(nameof(Address));

    [BindingMember(nameof(Address))]
    public static string AddressRaw => Get(nameof(Address));

    /// <summary>
    /// As with AddCustomTokenCopyFormat1, the Format1 suffix is dropped from the key by using the
    /// literal "AddressCopied".
    /// </summary>
    [BindingMember("AddressCopied")]
    public static LocalizedString AddressCopiedFormat1 => LocalizedString.FromResource("AddressCopied");

    [BindingMember("AddressCopied")]
    public static string AddressCopiedFormat1Raw => Get("AddressCopied");

    [BindingMember("Addresses")]
    public static LocalizedString Addresses => LocalizedString.FromResource(nameof(Addresses));

    [BindingMember(nameof(Addresses))]
    public static string AddressesRaw => Get(nameof(Addresses));

    [BindingMember("AddressExists")]
    public static LocalizedString AddressExists => LocalizedString.FromResource(nameof(AddressExists));

    [BindingMember(nameof(AddressExists))]
    public static string AddressExistsRaw => Get(nameof(AddressExists));

    [BindingMember("AddressSettings")]
    public static LocalizedString AddressSettings => LocalizedString.FromResource(nameof(AddressSettings));

    [BindingMember(nameof(AddressSettings))]
    public static string AddressSettingsRaw => Get(nameof(AddressSettings));

    [BindingMember("AddToContacts")]
    public static LocalizedString AddToContacts => LocalizedString.FromResource(nameof(AddToContacts));

    [BindingMember(nameof(AddToContacts))]
    public static string AddToContactsRaw => Get(nameof(AddToContacts));

    [BindingMember("AddToContactsContinue")]
    public static LocalizedString AddToContactsContinue => LocalizedString.FromResource(nameof(AddToContactsContinue));

    [BindingMember(nameof(AddToContactsContinue))]
    public static string AddToContactsContinueRaw => Get(nameof(AddToContactsContinue));

    [BindingMember("AddToContactsOpt")]
    public static LocalizedString AddToContactsOpt => LocalizedString.FromResource(nameof(AddToContactsOpt));

    [BindingMember(nameof(AddToContactsOpt))]
    public static string AddToContactsOptRaw => Get(nameof(AddToContactsOpt));

    [BindingMember("AddToken")]
    public static LocalizedString AddToken => LocalizedString.FromResource(nameof(AddToken));

    [BindingMember(nameof(AddToken))]
    public static string AddTokenRaw => Get(nameof(AddToken));

    [BindingMember("AddWallet")]
    public static LocalizedString AddWallet => LocalizedString.FromResource(nameof(AddWallet));

    [BindingMember(nameof(AddWallet))]
    public static string AddWalletRaw => Get(nameof(AddWallet));

    /// <summary>
    /// Unlike Format1, the Copy suffix here stays in the key because nameof is used. The entry
    /// "AddWalletCopy" is separate from "AddWallet".
    /// </summary>
    [BindingMember("AddWalletCopy")]
    public static LocalizedString AddWalletCopy => LocalizedString.FromResource(nameof(AddWalletCopy));

    [BindingMember(nameof(AddWalletCopy))]
    public static string AddWalletCopyRaw => Get(nameof(AddWalletCopy));

    [BindingMember("AddWatchWallet")]
    public static LocalizedString AddWatchWallet => LocalizedString.FromResource(nameof(AddWatchWallet));

    [BindingMember(nameof(AddWatchWallet))]
    public static string AddWatchWalletRaw => Get(nameof(AddWatchWallet));

    [BindingMember("Advanced")]
    public static LocalizedString Advanced => LocalizedString.FromResource(nameof(Advanced));

    [BindingMember(nameof(Advanced))]
    public static string AdvancedRaw => Get(nameof(Advanced));

    [BindingMember("AdvancedDetails")]
    public static LocalizedString AdvancedDetails => LocalizedString.FromResource(nameof(AdvancedDetails));

    [BindingMember(nameof(AdvancedDetails))]
    public static string AdvancedDetailsRaw => Get(nameof(AdvancedDetails));

    [BindingMember("AdvancedOptions")]
    public static LocalizedString AdvancedOptions => LocalizedString.FromResource(nameof(AdvancedOptions));

    [BindingMember(nameof(AdvancedOptions))]
    public static string AdvancedOptionsRaw => Get(nameof(AdvancedOptions));

    [BindingMember("AllActivities")]
    public static LocalizedString AllActivities => LocalizedString.FromResource(nameof(AllActivities));

    [BindingMember(nameof(AllActivities))]
    public static string AllActivitiesRaw => Get(nameof(AllActivities));

    [BindingMember("AllItems")]
    public static LocalizedString AllItems => LocalizedString.FromResource(nameof(AllItems));

    [BindingMember(nameof(AllItems))]
    public static string AllItemsRaw => Get(nameof(AllItems));

    [BindingMember("AllNFTs")]
    public static LocalizedString AllNFTs => LocalizedString.FromResource(nameof(AllNFTs));

    [BindingMember(nameof(AllNFTs))]
    public static string AllNFTsRaw => Get(nameof(AllNFTs));

    /// <summary>
    /// "AllNFTsCopy" and "AllNFTs" are distinct keys for the same reason, so their texts can
    /// differ.
    /// </summary>
    [BindingMember("AllNFTsCopy")]
    public static LocalizedString AllNFTsCopy => LocalizedString.FromResource(nameof(AllNFTsCopy));

    [BindingMember(nameof(AllNFTsCopy))]
    public static string AllNFTsCopyRaw => Get(nameof(AllNFTsCopy));

    [BindingMember("AllowanceNotice")]
    public static LocalizedString AllowanceNotice => LocalizedString.FromResource(nameof(AllowanceNotice));

    [BindingMember(nameof(AllowanceNotice))]
    public static string AllowanceNoticeRaw => Get(nameof(AllowanceNotice));

    /// <summary>
    /// The member name carries Format1, but the binding name and resource key are the literal
    /// "AllowTo".
    /// </summary>
    [BindingMember("AllowTo")]
    public static LocalizedString AllowToFormat1 => LocalizedString.FromResource("AllowTo");

    [BindingMember("AllowTo")]
    public static string AllowToFormat1Raw => Get("AllowTo");

    [BindingMember("Alphabetical")]
    public static LocalizedString Alphabetical => LocalizedString.FromResource(nameof(Alphabetical));

    [BindingMember(nameof(Alphabetical))]
    public static string AlphabeticalRaw => Get(nameof(Alphabetical));

    /// <summary>
    /// AlphabeticalAZ and AlphabeticalZA differ only in the trailing letters, and each resolves its
    /// own resource entry through nameof.
    /// </summary>
    [BindingMember("AlphabeticalAZ")]
    public static LocalizedString AlphabeticalAZ => LocalizedString.FromResource(nameof(AlphabeticalAZ));

    [BindingMember(nameof(AlphabeticalAZ))]
    public static string AlphabeticalAZRaw => Get(nameof(AlphabeticalAZ));

    [BindingMember("AlphabeticalZA")]
    public static LocalizedString AlphabeticalZA => LocalizedString.FromResource(nameof(AlphabeticalZA));

    [BindingMember(nameof(AlphabeticalZA))]
    public static string AlphabeticalZARaw => Get(nameof(AlphabeticalZA));

    [BindingMember("Amount")]
    public static LocalizedString Amount => LocalizedString.FromResource(nameof(Amount));

    [BindingMember(nameof(Amount))]
    public static string AmountRaw => Get(nameof(Amount));

    [BindingMember("Animation")]
    public static LocalizedString Animation => LocalizedString.FromResource(nameof(Animation));

    [BindingMember(nameof(Animation))]
    public static string AnimationRaw => Get(nameof(Animation));

    [BindingMember("AppId")]
    public static LocalizedString AppId => LocalizedString.FromResource(nameof(AppId));

    [BindingMember(nameof(AppId))]
    public static string AppIdRaw => Get(nameof(AppId));

    [BindingMember("ApprovalCost")]
    public static LocalizedString ApprovalCost => LocalizedString.FromResource(nameof(ApprovalCost));

    [BindingMember(nameof(ApprovalCost))]
    public static string ApprovalCostRaw => Get(nameof(ApprovalCost));

    [BindingMember("Approve")]
    public static LocalizedString Approve => LocalizedString.FromResource(nameof(Approve));

    [BindingMember(nameof(Approve))]
    public static string ApproveRaw => Get(nameof(Approve));

    [BindingMember("Approved")]
    public static LocalizedString Approved => LocalizedString.FromResource(nameof(Approved));

    [BindingMember(nameof(Approved))]
    public static string ApprovedRaw => Get(nameof(Approved));

    [BindingMember("ApproveMigration")]
    public static LocalizedString ApproveMigration => LocalizedString.FromResource(nameof(ApproveMigration));

    [BindingMember(nameof(ApproveMigration))]
    public static string ApproveMigrationRaw => Get(nameof(ApproveMigration));

    [BindingMember("ApproveSpendInfo")]
    public static LocalizedString ApproveSpendInfo => LocalizedString.FromResource(nameof(ApproveSpendInfo));

    [BindingMember(nameof(ApproveSpendInfo))]
    public static string ApproveSpendInfoRaw => Get(nameof(ApproveSpendInfo));

    [BindingMember("AppVersion")]
    public static LocalizedString AppVersion => LocalizedString.FromResource(nameof(AppVersion));

    [BindingMember(nameof(AppVersion))]
    public static string AppVersionRaw => Get(nameof(AppVersion));

    [BindingMember("AskingForApproval")]
    public static LocalizedString AskingForApproval => LocalizedString.FromResource(nameof(AskingForApproval));

    [BindingMember(nameof(AskingForApproval))]
    public static string AskingForApprovalRaw => Get(nameof(AskingForApproval));

    [BindingMember("AssetArrivalWarning")]
    public static LocalizedString AssetArrivalWarning => LocalizedString.FromResource(nameof(AssetArrivalWarning));

    [BindingMember(nameof(AssetArrivalWarning))]
    public static string AssetArrivalWarningRaw => Get(nameof(AssetArrivalWarning));

    [BindingMember("AssetMelt")]
    public static LocalizedString AssetMelt => LocalizedString.FromResource(nameof(AssetMelt));

    [BindingMember(nameof(AssetMelt))]
    public static string AssetMeltRaw => Get(nameof(AssetMelt));

    [BindingMember("AssetMigrationIP")]
    public static LocalizedString AssetMigrationIP => LocalizedString.FromResource(nameof(AssetMigrationIP));

    [BindingMember(nameof(AssetMigrationIP))]
    public static string AssetMigrationIPRaw => Get(nameof(AssetMigrationIP));

    [BindingMember("Assets")]
    public static LocalizedString Assets => LocalizedString.FromResource(nameof(Assets));

    [BindingMember(nameof(Assets))]
    public static string AssetsRaw => Get(nameof(Assets));

    [BindingMember("AssetSentShortly")]
    public static LocalizedString AssetSentShortly => LocalizedString.FromResource(nameof(AssetSentShortly));

    [BindingMember(nameof(AssetSentShortly))]
    public static string AssetSentShortlyRaw => Get(nameof(AssetSentShortly));

    /// <summary>
    /// The key is the identifier with its capital letters as written, for example "AUDCoinName".
    /// The resource entry has to use that same spelling.
    /// </summary>
    [BindingMember("AUDCoinName")]
    public static LocalizedString AUDCoinName => LocalizedString.FromResource(nameof(AUDCoinName));

    [BindingMember(nameof(AUDCoinName))]
    public static string AUDCoinNameRaw => Get(nameof(AUDCoinName));

    [BindingMember("AutoAddCoins")]
    public static LocalizedString AutoAddCoins => LocalizedString.FromResource(nameof(AutoAddCoins));

    [BindingMember(nameof(AutoAddCoins))]
    public static string AutoAddCoinsRaw => Get(nameof(AutoAddCoins));

    [BindingMember("AutoAddTokens")]
    public static LocalizedString AutoAddTokens => LocalizedString.FromResource(nameof(AutoAddTokens));

    [BindingMember(nameof(AutoAddTokens))]
    public static string AutoAddTokensRaw => Get(nameof(AutoAddTokens));

    /// <summary>
    /// The attribute literal and nameof in the body both give "AutoLock", so the binding name and
    /// the resource key agree. As elsewhere, the LocalizedString is rebuilt on each read.
    /// </summary>
    [BindingMember("AutoLock")]
    public static LocalizedString AutoLock => LocalizedString.FromResource(nameof(AutoLock));
}
