/*
 * Exposes a block of UI text keys, from Floor through MainWallet, as static members of the partial
 * I18n class so that bindings and code can reach each text by name. Most keys get two accessors
 * that share one BindingMember name: a LocalizedString built by LocalizedString.FromResource(key),
 * and a Raw string returned by the class's Get(key). Every member is expression-bodied with no
 * backing field, so each read calls FromResource or Get again and this file holds no state. The
 * key is usually nameof of the property, which ties the resource key to the property name. The few
 * properties whose names differ from their key pass the key as a string literal.
 */
using VelvoTix.Bindings.Attributes;

namespace LorbeTo.Localization;

partial class I18n
{
    /// <summary>
    /// The BindingMember argument is a literal and is not tied to nameof(Floor). Renaming this
    /// property would change the resource key it loads to the new name while the binding name
    /// stayed "Floor", so the two would drift apart.
    /// </summary>
    [BindingMember("Floor")]
    public static LocalizedString Floor => LocalizedString.FromResource(nameof(Floor));

    /// <summary>
    /// This is the Raw twin of Floor, with the same key and binding name but a plain string result.
    /// Reading FloorRaw evaluates Get("Floor"), while reading Floor evaluates
    /// LocalizedString.FromResource("Floor").
    /// </summary>
    [BindingMember("Floor")]
    public static string FloorRaw => Get(nameof(Floor));

    /// <summary>
    /// FloorCap is its own key, not a variant derived from Floor. nameof gives exactly "FloorCap",
    /// so the two entries resolve independently.
    /// </summary>
    [BindingMember("FloorCap")]
    public static LocalizedString FloorCap => LocalizedString.FromResource(nameof(FloorCap));

    [BindingMember("FloorCap")]
    public static string FloorCapRaw => Get(nameof(FloorCap));

    /// <summary>
    /// FloorPrice, FloorPriceHL, FloorPriceLH and FloorUSD below are four separate resource keys
    /// that share a prefix. Nothing here composes one key from another.
    /// </summary>
    [BindingMember("FloorPrice")]
    public static LocalizedString FloorPrice => LocalizedString.FromResource(nameof(FloorPrice));

    [BindingMember("FloorPrice")]
    public static string FloorPriceRaw => Get(nameof(FloorPrice));

    /// <summary>
    /// FloorPriceHL and FloorPriceLH differ only in the order of their last two letters. Because
    /// each uses nameof of itself, swapping the two property names would swap which text each one
    /// shows.
    /// </summary>
    [BindingMember("FloorPriceHL")]
    public static LocalizedString FloorPriceHL => LocalizedString.FromResource(nameof(FloorPriceHL));

    [BindingMember("FloorPriceHL")]
    public static string FloorPriceHLRaw => Get(nameof(FloorPriceHL));

    [BindingMember("FloorPriceLH")]
    public static LocalizedString FloorPriceLH => LocalizedString.FromResource(nameof(FloorPriceLH));

    [BindingMember("FloorPriceLH")]
    public static string FloorPriceLHRaw => Get(nameof(FloorPriceLH));

    /// <summary>
    /// The key keeps the upper-case USD exactly as the property spells it, since nameof copies the
    /// identifier verbatim.
    /// </summary>
    [BindingMember("FloorUSD")]
    public static LocalizedString FloorUSD => LocalizedString.FromResource(nameof(FloorUSD));

    [BindingMember("FloorUSD")]
    public static string FloorUSDRaw => Get(nameof(FloorUSD));

    [BindingMember("Follow")]
    public static LocalizedString Follow => LocalizedString.FromResource(nameof(Follow));

    [BindingMember("Follow")]
    public static string FollowRaw => Get(nameof(Follow));

    /// <summary>
    /// The property name FollowTwitterFormat1 differs from its key, so the key is written as the
    /// literal "FollowTwitter". Using nameof here would look up "FollowTwitterFormat1" instead, and
    /// renaming this property leaves the key unchanged.
    /// </summary>
    [BindingMember("FollowTwitter")]
    public static LocalizedString FollowTwitterFormat1 => LocalizedString.FromResource("FollowTwitter");

    /// <summary>
    /// This repeats the same literal as the LocalizedString form above. The attribute and both
    /// literals must be kept identical by hand, because no nameof links them and a mismatch would
    /// show up only when the key is looked up.
    /// </summary>
    [BindingMember("FollowTwitter")]
    public static string FollowTwitterFormat1Raw => Get("FollowTwitter");

    [BindingMember("Free")]
    public static LocalizedString Free => LocalizedString.FromResource(nameof(Free));

    [BindingMember("Free")]
    public static string FreeRaw => Get(nameof(Free));

    /// <summary>
    /// A property named From sits beside the static factory LocalizedString.FromResource without
    /// conflict, because that call is qualified by its type.
    /// </summary>
    [BindingMember("From")]
    public static LocalizedString From => LocalizedString.FromResource(nameof(From));

    [BindingMember("From")]
    public static string FromRaw => Get(nameof(From));

    [BindingMember("FuelTankLearnMore")]
    public static LocalizedString FuelTankLearnMore => LocalizedString.FromResource(nameof(FuelTankLearnMore));

    [BindingMember("FuelTankLearnMore")]
    public static string FuelTankLearnMoreRaw => Get(nameof(FuelTankLearnMore));

    /// <summary>
    /// Full and FullPoolTooltip (next pair) are unrelated keys. A tooltip entry is a separate
    /// resource, not a suffix added to Full at run time.
    /// </summary>
    [BindingMember("Full")]
    public static LocalizedString Full => LocalizedString.FromResource(nameof(Full));

    [BindingMember("Full")]
    public static string FullRaw => Get(nameof(Full));

    [BindingMember("FullPoolTooltip")]
    public static LocalizedString FullPoolTooltip => LocalizedString.FromResource(nameof(FullPoolTooltip));

    [BindingMember("FullPoolTooltip")]
    public static string FullPoolTooltipRaw => Get(nameof(FullPoolTooltip));

    [BindingMember("Gallery")]
    public static LocalizedString Gallery => LocalizedString.FromResource(nameof(Gallery));

    [BindingMember("Gallery")]
    public static string GalleryRaw => Get(nameof(Gallery));

    [BindingMember("Games")]
    public static LocalizedString Games => LocalizedString.FromResource(nameof(Games));

    [BindingMember("Games")]
    public static string GamesRaw => Get(nameof(Games));

    /// <summary>
    /// Each property call builds a new result from the resource key. No value is cached in this
    /// class, so a read after the active text changes goes through FromResource again.
    /// </summary>
    [BindingMember("GamingWallet")]
    public static LocalizedString GamingWallet => LocalizedString.FromResource(nameof(GamingWallet));

    [BindingMember("GamingWallet")]
    public static string GamingWalletRaw => Get(nameof(GamingWallet));

    /// <summary>
    /// GasLimit and GasPrice (next pair) are separate keys with the same LocalizedString/Raw
    /// pattern.
    /// </summary>
    [BindingMember("GasLimit")]
    public static LocalizedString GasLimit => LocalizedString.FromResource(nameof(GasLimit));

    [BindingMember("GasLimit")]
    public static string GasLimitRaw => Get(nameof(GasLimit));

    [BindingMember("GasPrice")]
    public static LocalizedString GasPrice => LocalizedString.FromResource(nameof(GasPrice));

    [BindingMember("GasPrice")]
    public static string GasPriceRaw => Get(nameof(GasPrice));

    /// <summary>
    /// GBPCoinName and JPYCoinName further down are independent entries, and no currency code is
    /// substituted into a shared key.
    /// </summary>
    [BindingMember("GBPCoinName")]
    public static LocalizedString GBPCoinName => LocalizedString.FromResource(nameof(GBPCoinName));

    [BindingMember("GBPCoinName")]
    public static string GBPCoinNameRaw => Get(nameof(GBPCoinName));

    [BindingMember("GenerateBackup")]
    public static LocalizedString GenerateBackup => LocalizedString.FromResource(nameof(GenerateBackup));

    [BindingMember("GenerateBackup")]
    public static string GenerateBackupRaw => Get(nameof(GenerateBackup));

    /// <summary>
    /// This follows the FollowTwitter pattern: the property GroupedNFTFormat1 reads the literal key
    /// "GroupedNFT", so the property's suffix never reaches the resource lookup.
    /// </summary>
    [BindingMember("GroupedNFT")]
    public static LocalizedString GroupedNFTFormat1 => LocalizedString.FromResource("GroupedNFT");

    [BindingMember("GroupedNFT")]
    public static string GroupedNFTFormat1Raw => Get("GroupedNFT");

    /// <summary>
    /// The lower-case name is carried into the key by nameof. Renaming the property to Gwei would
    /// make both accessors look up "Gwei" while the attribute still said "gwei".
    /// </summary>
    [BindingMember("gwei")]
    public static LocalizedString gwei => LocalizedString.FromResource(nameof(gwei));

    [BindingMember("gwei")]
    public static string gweiRaw => Get(nameof(gwei));

    [BindingMember("Hash")]
    public static LocalizedString Hash => LocalizedString.FromResource(nameof(Hash));

    [BindingMember("Hash")]
    public static string HashRaw => Get(nameof(Hash));

    /// <summary>
    /// HelloLorbeTo and HelloLorbeToCopy are two distinct keys. Each nameof resolves to its own
    /// entry, so changing one text does not affect the other.
    /// </summary>
    [BindingMember("HelloLorbeTo")]
    public static LocalizedString HelloLorbeTo => LocalizedString.FromResource(nameof(HelloLorbeTo));

    [BindingMember("HelloLorbeTo")]
    public static string HelloLorbeToRaw => Get(nameof(HelloLorbeTo));

    [BindingMember("HelloLorbeToCopy")]
    public static LocalizedString HelloLorbeToCopy => LocalizedString.FromResource(nameof(HelloLorbeToCopy));

    [BindingMember("HelloLorbeToCopy")]
    public static string HelloLorbeToCopyRaw => Get(nameof(HelloLorbeToCopy));

    /// <summary>
    /// As with gwei, the all-lower-case identifier is the key itself, so its spelling must match
    /// the resource entry character for character.
    /// </summary>
    [BindingMember("helpfeedback")]
    public static LocalizedString helpfeedback => LocalizedString.FromResource(nameof(helpfeedback));

    [BindingMember("helpfeedback")]
    public static string helpfeedbackRaw => Get(nameof(helpfeedback));

    [BindingMember("History")]
    public static LocalizedString History => LocalizedString.FromResource(nameof(History));

    [BindingMember("History")]
    public static string HistoryRaw => Get(nameof(History));

    [BindingMember("HistoryFilter")]
    public static LocalizedString HistoryFilter => LocalizedString.FromResource(nameof(HistoryFilter));

    [BindingMember("HistoryFilter")]
    public static string HistoryFilterRaw => Get(nameof(HistoryFilter));

    [BindingMember("Home")]
    public static LocalizedString Home => LocalizedString.FromResource(nameof(Home));

    [BindingMember("Home")]
    public static string HomeRaw => Get(nameof(Home));

    [BindingMember("IHaveRead")]
    public static LocalizedString IHaveRead => LocalizedString.FromResource(nameof(IHaveRead));

    [BindingMember("IHaveRead")]
    public static string IHaveReadRaw => Get(nameof(IHaveRead));

    /// <summary>
    /// The Import keys from here to ImportWalletInfo are each looked up by their own exact names.
    /// Adding or removing one touches only its own pair.
    /// </summary>
    [BindingMember("ImportConnectionError")]
    public static LocalizedString ImportConnectionError => LocalizedString.FromResource(nameof(ImportConnectionError));

    [BindingMember("ImportConnectionError")]
    public static string ImportConnectionErrorRaw => Get(nameof(ImportConnectionError));

    [BindingMember("ImportExistingWallet")]
    public static LocalizedString ImportExistingWallet => LocalizedString.FromResource(nameof(ImportExistingWallet));

    [BindingMember("ImportExistingWallet")]
    public static string ImportExistingWalletRaw => Get(nameof(ImportExistingWallet));

    [BindingMember("ImportingWallet")]
    public static LocalizedString ImportingWallet => LocalizedString.FromResource(nameof(ImportingWallet));

    [BindingMember("ImportingWallet")]
    public static string ImportingWalletRaw => Get(nameof(ImportingWallet));

    /// <summary>
    /// ImportingWallet and ImportingWalletProgress are separate entries, and the property name
    /// decides which one is read.
    /// </summary>
    [BindingMember("ImportingWalletProgress")]
    public static LocalizedString ImportingWalletProgress => LocalizedString.FromResource(nameof(ImportingWalletProgress));

    [BindingMember("ImportingWalletProgress")]
    public static string ImportingWalletProgressRaw => Get(nameof(ImportingWalletProgress));

    [BindingMember("ImportKeystore")]
    public static LocalizedString ImportKeystore => LocalizedString.FromResource(nameof(ImportKeystore));

    [BindingMember("ImportKeystore")]
    public static string ImportKeystoreRaw => Get(nameof(ImportKeystore));

    [BindingMember("ImportPKInfo")]
    public static LocalizedString ImportPKInfo => LocalizedString.FromResource(nameof(ImportPKInfo));

    [BindingMember("ImportPKInfo")]
    public static string ImportPKInfoRaw => Get(nameof(ImportPKInfo));

    [BindingMember("ImportWallet")]
    public static LocalizedString ImportWallet => LocalizedString.FromResource(nameof(ImportWallet));

    [BindingMember("ImportWallet")]
    public static string ImportWalletRaw => Get(nameof(ImportWallet));

    [BindingMember("ImportWalletInfo")]
    public static LocalizedString ImportWalletInfo => LocalizedString.FromResource(nameof(ImportWalletInfo));

    [BindingMember("ImportWalletInfo")]
    public static string ImportWalletInfoRaw => Get(nameof(ImportWalletInfo));

    /// <summary>
    /// Inactive and InactivePoolTooltip mirror the Full and FullPoolTooltip pairing above: a status
    /// word and a tooltip, each with its own key.
    /// </summary>
    [BindingMember("Inactive")]
    public static LocalizedString Inactive => LocalizedString.FromResource(nameof(Inactive));

    [BindingMember("Inactive")]
    public static string InactiveRaw => Get(nameof(Inactive));

    [BindingMember("InactivePoolTooltip")]
    public static LocalizedString InactivePoolTooltip => LocalizedString.FromResource(nameof(InactivePoolTooltip));

    [BindingMember("InactivePoolTooltip")]
    public static string InactivePoolTooltipRaw => Get(nameof(InactivePoolTooltip));

    /// <summary>
    /// IncludeAddress and IncludeAddresses (next pair) differ only by the plural ending. They are
    /// two keys, and which one appears depends solely on which property the caller reads.
    /// </summary>
    [BindingMember("IncludeAddress")]
    public static LocalizedString IncludeAddress => LocalizedString.FromResource(nameof(IncludeAddress));

    [BindingMember("IncludeAddress")]
    public static string IncludeAddressRaw => Get(nameof(IncludeAddress));

    [BindingMember("IncludeAddresses")]
    public static LocalizedString IncludeAddresses => LocalizedString.FromResource(nameof(IncludeAddresses));

    [BindingMember("IncludeAddresses")]
    public static string IncludeAddressesRaw => Get(nameof(IncludeAddresses));

    [BindingMember("InMinutes")]
    public static LocalizedString InMinutes => LocalizedString.FromResource(nameof(InMinutes));

    [BindingMember("InMinutes")]
    public static string InMinutesRaw => Get(nameof(InMinutes));

    /// <summary>
    /// The property InProgressTooltipFormat1 reads the literal key "InProgressTooltip", the same
    /// mapping used for FollowTwitter and GroupedNFT.
    /// </summary>
    [BindingMember("InProgressTooltip")]
    public static LocalizedString InProgressTooltipFormat1 => LocalizedString.FromResource("InProgressTooltip");

    [BindingMember("InProgressTooltip")]
    public static string InProgressTooltipFormat1Raw => Get("InProgressTooltip");

    /// <summary>
    /// InsufficientAmount and InsufficientBalance (next pair) are separate resource entries.
    /// </summary>
    [BindingMember("InsufficientAmount")]
    public static LocalizedString InsufficientAmount => LocalizedString.FromResource(nameof(InsufficientAmount));

    [BindingMember("InsufficientAmount")]
    public static string InsufficientAmountRaw => Get(nameof(InsufficientAmount));

    [BindingMember("InsufficientBalance")]
    public static LocalizedString InsufficientBalance => LocalizedString.FromResource(nameof(InsufficientBalance));

    [BindingMember("InsufficientBalance")]
    public static string InsufficientBalanceRaw => Get(nameof(InsufficientBalance));

    [BindingMember("InviteFriend")]
    public static LocalizedString InviteFriend => LocalizedString.FromResource(nameof(InviteFriend));

    [BindingMember("InviteFriend")]
    public static string InviteFriendRaw => Get(nameof(InviteFriend));

    /// <summary>
    /// Item, ItemActivity, ItemDetails and Items are four independent keys. Item and Items differ
    /// only by the plural ending, and nameof keeps each pointed at its own entry.
    /// </summary>
    [BindingMember("Item")]
    public static LocalizedString Item => LocalizedString.FromResource(nameof(Item));

    [BindingMember("Item")]
    public static string ItemRaw => Get(nameof(Item));

    [BindingMember("ItemActivity")]
    public static LocalizedString ItemActivity => LocalizedString.FromResource(nameof(ItemActivity));

    [BindingMember("ItemActivity")]
    public static string ItemActivityRaw => Get(nameof(ItemActivity));

    [BindingMember("ItemDetails")]
    public static LocalizedString ItemDetails => LocalizedString.FromResource(nameof(ItemDetails));

    [BindingMember("ItemDetails")]
    public static string ItemDetailsRaw => Get(nameof(ItemDetails));

    [BindingMember("Items")]
    public static LocalizedString Items => LocalizedString.FromResource(nameof(Items));

    [BindingMember("Items")]
    public static string ItemsRaw => Get(nameof(Items));

    [BindingMember("IUnderstand")]
    public static LocalizedString IUnderstand => LocalizedString.FromResource(nameof(IUnderstand));

    [BindingMember("IUnderstand")]
    public static string IUnderstandRaw => Get(nameof(IUnderstand));

    [BindingMember("JoinOurCommunity")]
    public static LocalizedString JoinOurCommunity => LocalizedString.FromResource(nameof(JoinOurCommunity));

    [BindingMember("JoinOurCommunity")]
    public static string JoinOurCommunityRaw => Get(nameof(JoinOurCommunity));

    /// <summary>
    /// JPYCoinName follows the same nameof pattern as GBPCoinName, so the currency letters are part
    /// of the key.
    /// </summary>
    [BindingMember("JPYCoinName")]
    public static LocalizedString JPYCoinName => LocalizedString.FromResource(nameof(JPYCoinName));

    [BindingMember("JPYCoinName")]
    public static string JPYCoinNameRaw => Get(nameof(JPYCoinName));

    [BindingMember("Jumpnet")]
    public static LocalizedString Jumpnet => LocalizedString.FromResource(nameof(Jumpnet));

    [BindingMember("Jumpnet")]
    public static string JumpnetRaw => Get(nameof(Jumpnet));

    [BindingMember("Keystore")]
    public static LocalizedString Keystore => LocalizedString.FromResource(nameof(Keystore));

    [BindingMember("Keystore")]
    public static string KeystoreRaw => Get(nameof(Keystore));

    [BindingMember("Language")]
    public static LocalizedString Language => LocalizedString.FromResource(nameof(Language));

    [BindingMember("Language")]
    public static string LanguageRaw => Get(nameof(Language));

    [BindingMember("LastMonth")]
    public static LocalizedString LastMonth => LocalizedString.FromResource(nameof(LastMonth));

    [BindingMember("LastMonth")]
    public static string LastMonthRaw => Get(nameof(LastMonth));

    /// <summary>
    /// LastVerified is read on every access like all other members here. Any value it contains
    /// comes from the resource text, not from this class.
    /// </summary>
    [BindingMember("LastVerified")]
    public static LocalizedString LastVerified => LocalizedString.FromResource(nameof(LastVerified));

    [BindingMember("LastVerified")]
    public static string LastVerifiedRaw => Get(nameof(LastVerified));

    [BindingMember("Latest")]
    public static LocalizedString Latest => LocalizedString.FromResource(nameof(Latest));

    [BindingMember("Latest")]
    public static string LatestRaw => Get(nameof(Latest));

    [BindingMember("LearnMore")]
    public static LocalizedString LearnMore => LocalizedString.FromResource(nameof(LearnMore));

    [BindingMember("LearnMore")]
    public static string LearnMoreRaw => Get(nameof(LearnMore));

    [BindingMember("LinkedApps")]
    public static LocalizedString LinkedApps => LocalizedString.FromResource(nameof(LinkedApps));

    [BindingMember("LinkedApps")]
    public static string LinkedAppsRaw => Get(nameof(LinkedApps));

    /// <summary>
    /// LinkedProject and LinkedProjects (next pair) are the singular and plural forms, with a
    /// separate key for each.
    /// </summary>
    [BindingMember("LinkedProject")]
    public static LocalizedString LinkedProject => LocalizedString.FromResource(nameof(LinkedProject));

    [BindingMember("LinkedProject")]
    public static string LinkedProjectRaw => Get(nameof(LinkedProject));

    [BindingMember("LinkedProjects")]
    public static LocalizedString LinkedProjects => LocalizedString.FromResource(nameof(LinkedProjects));

    [BindingMember("LinkedProjects")]
    public static string LinkedProjectsRaw => Get(nameof(LinkedProjects));

    [BindingMember("LinkProject")]
    public static LocalizedString LinkProject => LocalizedString.FromResource(nameof(LinkProject));

    [BindingMember("LinkProject")]
    public static string LinkProjectRaw => Get(nameof(LinkProject));

    /// <summary>
    /// LinkSuccessFormat1 reads the literal key "LinkSuccess", which is a different key from
    /// LinkSuccessful just below. Mistaking one property for the other selects a different text.
    /// </summary>
    [BindingMember("LinkSuccess")]
    public static LocalizedString LinkSuccessFormat1 => LocalizedString.FromResource("LinkSuccess");

    [BindingMember("LinkSuccess")]
    public static string LinkSuccessFormat1Raw => Get("LinkSuccess");

    /// <summary>
    /// LinkSuccessful uses nameof and so reads "LinkSuccessful", unlike LinkSuccessFormat1 above.
    /// </summary>
    [BindingMember("LinkSuccessful")]
    public static LocalizedString LinkSuccessful => LocalizedString.FromResource(nameof(LinkSuccessful));

    [BindingMember("LinkSuccessful")]
    public static string LinkSuccessfulRaw => Get(nameof(LinkSuccessful));

    /// <summary>
    /// The property named List reads the key "List", and ListAsset, Listed, ListedSuccessCopy and
    /// ListSale that follow are independent keys with the same prefix.
    /// </summary>
    [BindingMember("List")]
    public static LocalizedString List => LocalizedString.FromResource(nameof(List));

    [BindingMember("List")]
    public static string ListRaw => Get(nameof(List));

    [BindingMember("ListAsset")]
    public static LocalizedString ListAsset => LocalizedString.FromResource(nameof(ListAsset));

    [BindingMember("ListAsset")]
    public static string ListAssetRaw => Get(nameof(ListAsset));

    [BindingMember("Listed")]
    public static LocalizedString Listed => LocalizedString.FromResource(nameof(Listed));

    [BindingMember("Listed")]
    public static string ListedRaw => Get(nameof(Listed));

    [BindingMember("ListedSuccessCopy")]
    public static LocalizedString ListedSuccessCopy => LocalizedString.FromResource(nameof(ListedSuccessCopy));

    [BindingMember("ListedSuccessCopy")]
    public static string ListedSuccessCopyRaw => Get(nameof(ListedSuccessCopy));

    [BindingMember("ListSale")]
    public static LocalizedString ListSale => LocalizedString.FromResource(nameof(ListSale));

    [BindingMember("ListSale")]
    public static string ListSaleRaw => Get(nameof(ListSale));

    /// <summary>
    /// Loading and the four Loading-prefixed keys after it are distinct entries. Nothing here
    /// combines Loading with a suffix at run time.
    /// </summary>
    [BindingMember("Loading")]
    public static LocalizedString Loading => LocalizedString.FromResource(nameof(Loading));

    [BindingMember("Loading")]
    public static string LoadingRaw => Get(nameof(Loading));

    [BindingMember("LoadingAddressBalance")]
    public static LocalizedString LoadingAddressBalance => LocalizedString.FromResource(nameof(LoadingAddressBalance));

    [BindingMember("LoadingAddressBalance")]
    public static string LoadingAddressBalanceRaw => Get(nameof(LoadingAddressBalance));

    [BindingMember("LoadingBalanceActivity")]
    public static LocalizedString LoadingBalanceActivity => LocalizedString.FromResource(nameof(LoadingBalanceActivity));

    [BindingMember("LoadingBalanceActivity")]
    public static string LoadingBalanceActivityRaw => Get(nameof(LoadingBalanceActivity));

    [BindingMember("LoadingHistory")]
    public static LocalizedString LoadingHistory => LocalizedString.FromResource(nameof(LoadingHistory));

    [BindingMember("LoadingHistory")]
    public static string LoadingHistoryRaw => Get(nameof(LoadingHistory));

    [BindingMember("LoadingWallets")]
    public static LocalizedString LoadingWallets => LocalizedString.FromResource(nameof(LoadingWallets));

    [BindingMember("LoadingWallets")]
    public static string LoadingWalletsRaw => Get(nameof(LoadingWallets));

    /// <summary>
    /// LookingMoreRates follows the standard pattern, with the property name, attribute and key all
    /// "LookingMoreRates".
    /// </summary>
    [BindingMember("LookingMoreRates")]
    public static LocalizedString LookingMoreRates => LocalizedString.FromResource(nameof(LookingMoreRates));

    [BindingMember("LookingMoreRates")]
    public static string LookingMoreRatesRaw => Get(nameof(LookingMoreRates));

    /// <summary>
    /// Unlike the entries above, MainWallet has only its LocalizedString form here. It reads the
    /// "MainWallet" resource through FromResource each time it is accessed.
    /// </summary>
    [BindingMember("MainWallet")]
    public static LocalizedString MainWallet => LocalizedString.FromResource(nameof(MainWallet));
}
