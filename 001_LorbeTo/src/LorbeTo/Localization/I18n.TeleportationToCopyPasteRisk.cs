/*
 * Exposes localization entries as static properties, two per resource key: one returns a
 * LocalizedString built by LocalizedString.FromResource, and its Raw partner returns the plain
 * string that Get yields for the same key. Every property is expression-bodied, so each read
 * performs a fresh lookup and the class stores nothing. Both members of a pair carry the same
 * BindingMember name, so the two accessors of a key are published under one binding name. In every
 * entry that binding name equals the resource key string, whether it comes from nameof or from a
 * literal.
 */
using VelvoTix.Bindings.Attributes;

namespace LorbeTo.Localization
{
    partial class I18n
    {
        /// <summary>
        /// The nameof binding name equals the quoted key only because the spellings match. Renaming
        /// this property would change the binding name while the key stays the same, and the two
        /// would stop lining up.
        /// </summary>
        [BindingMember(nameof(TeleportationExecutedSuccessfully))]
        public static LocalizedString TeleportationExecutedSuccessfully => LocalizedString.FromResource("TeleportationExecutedSuccessfully");

        /// <summary>
        /// Takes nameof of the LocalizedString property rather than of itself, so this accessor
        /// shares its partner's binding name. As a result, no binding name in this class contains
        /// the Raw suffix.
        /// </summary>
        [BindingMember(nameof(TeleportationExecutedSuccessfully))]
        public static string TeleportationExecutedSuccessfullyRaw => Get("TeleportationExecutedSuccessfully");

        /// <summary>
        /// Because the body runs on every access, each read calls FromResource again. A caller that
        /// keeps the returned LocalizedString holds that one result, and later reads make a new
        /// call.
        /// </summary>
        [BindingMember(nameof(NoItemsFound))]
        public static LocalizedString NoItemsFound => LocalizedString.FromResource("NoItemsFound");

        /// <summary>
        /// Get receives the same literal as FromResource above. The two lookups agree only while
        /// both strings stay identical, and nothing here compares them.
        /// </summary>
        [BindingMember(nameof(NoItemsFound))]
        public static string NoItemsFoundRaw => Get("NoItemsFound");

        /// <summary>
        /// Follows the nameof pattern: binding name, property name and resource key are all the
        /// same word, "NoActivitiesFound".
        /// </summary>
        [BindingMember(nameof(NoActivitiesFound))]
        public static LocalizedString NoActivitiesFound => LocalizedString.FromResource("NoActivitiesFound");

        [BindingMember(nameof(NoActivitiesFound))]
        public static string NoActivitiesFoundRaw => Get("NoActivitiesFound");

        /// <summary>
        /// Renaming a nameof-bound key means editing the property name, which carries both
        /// attributes with it, plus the two quoted keys. That is two string literals to change.
        /// </summary>
        [BindingMember(nameof(ExploreOn))]
        public static LocalizedString ExploreOn => LocalizedString.FromResource("ExploreOn");

        [BindingMember(nameof(ExploreOn))]
        public static string ExploreOnRaw => Get("ExploreOn");

        /// <summary>
        /// The binding name is a literal here because the property adds a Format1 suffix that the
        /// key lacks. Using nameof would publish "ListingDepositErrorFormat1", which would no
        /// longer equal the resource key "ListingDepositError".
        /// </summary>
        [BindingMember("ListingDepositError")]
        public static LocalizedString ListingDepositErrorFormat1 => LocalizedString.FromResource("ListingDepositError");

        /// <summary>
        /// The Raw partner repeats the same literal. A key rename in this pair therefore touches
        /// four strings: two attribute arguments and two lookup keys.
        /// </summary>
        [BindingMember("ListingDepositError")]
        public static string ListingDepositErrorFormat1Raw => Get("ListingDepositError");

        /// <summary>
        /// Same literal pattern as the deposit-error pair. The property is InfusedEnjFormat1, while
        /// both the binding name and the key are "InfusedEnj".
        /// </summary>
        [BindingMember("InfusedEnj")]
        public static LocalizedString InfusedEnjFormat1 => LocalizedString.FromResource("InfusedEnj");

        [BindingMember("InfusedEnj")]
        public static string InfusedEnjFormat1Raw => Get("InfusedEnj");

        /// <summary>
        /// The binding literal and both lookup keys must stay equal to "InfusedTooltip" so the
        /// binding name keeps matching the resource key.
        /// </summary>
        [BindingMember("InfusedTooltip")]
        public static LocalizedString InfusedTooltipFormat1 => LocalizedString.FromResource("InfusedTooltip");

        [BindingMember("InfusedTooltip")]
        public static string InfusedTooltipFormat1Raw => Get("InfusedTooltip");

        /// <summary>
        /// Property name, binding name and key coincide, so nameof is enough here and no separate
        /// literal has to be kept in step.
        /// </summary>
        [BindingMember(nameof(Infuse))]
        public static LocalizedString Infuse => LocalizedString.FromResource("Infuse");

        [BindingMember(nameof(Infuse))]
        public static string InfuseRaw => Get("Infuse");

        /// <summary>
        /// The property name YouOwnFormat1 differs from its key "YouOwn", so the binding is pinned
        /// by literal rather than derived from the property.
        /// </summary>
        [BindingMember("YouOwn")]
        public static LocalizedString YouOwnFormat1 => LocalizedString.FromResource("YouOwn");

        [BindingMember("YouOwn")]
        public static string YouOwnFormat1Raw => Get("YouOwn");

        /// <summary>
        /// A plain nameof entry. Its binding name moves with the property name if the property is
        /// renamed.
        /// </summary>
        [BindingMember(nameof(CurrentInfusedPerItem))]
        public static LocalizedString CurrentInfusedPerItem => LocalizedString.FromResource("CurrentInfusedPerItem");

        [BindingMember(nameof(CurrentInfusedPerItem))]
        public static string CurrentInfusedPerItemRaw => Get("CurrentInfusedPerItem");

        [BindingMember(nameof(NumberItems))]
        public static LocalizedString NumberItems => LocalizedString.FromResource("NumberItems");

        [BindingMember(nameof(NumberItems))]
        public static string NumberItemsRaw => Get("NumberItems");

        /// <summary>
        /// Both members look up "YouInfusing". One hands back a LocalizedString and the other a
        /// string, but they share the single binding name YouInfusing.
        /// </summary>
        [BindingMember(nameof(YouInfusing))]
        public static LocalizedString YouInfusing => LocalizedString.FromResource("YouInfusing");

        [BindingMember(nameof(YouInfusing))]
        public static string YouInfusingRaw => Get("YouInfusing");

        /// <summary>
        /// Literal-bound because the property name carries the Format1 suffix. The binding name and
        /// key stay "NewTotalInfused".
        /// </summary>
        [BindingMember("NewTotalInfused")]
        public static LocalizedString NewTotalInfusedFormat1 => LocalizedString.FromResource("NewTotalInfused");

        [BindingMember("NewTotalInfused")]
        public static string NewTotalInfusedFormat1Raw => Get("NewTotalInfused");

        /// <summary>
        /// Another suffixed property. Binding and key "InfuseSuccess" drop the Format1 that the
        /// property name carries.
        /// </summary>
        [BindingMember("InfuseSuccess")]
        public static LocalizedString InfuseSuccessFormat1 => LocalizedString.FromResource("InfuseSuccess");

        [BindingMember("InfuseSuccess")]
        public static string InfuseSuccessFormat1Raw => Get("InfuseSuccess");

        /// <summary>
        /// nameof entry whose binding name and key are both "MeltWarningNoInfuse".
        /// </summary>
        [BindingMember(nameof(MeltWarningNoInfuse))]
        public static LocalizedString MeltWarningNoInfuse => LocalizedString.FromResource("MeltWarningNoInfuse");

        [BindingMember(nameof(MeltWarningNoInfuse))]
        public static string MeltWarningNoInfuseRaw => Get("MeltWarningNoInfuse");

        /// <summary>
        /// The binding literal "MeltSuccessInfuseCopy" repeats the key that FromResource and Get
        /// receive. All three must change together on a rename.
        /// </summary>
        [BindingMember("MeltSuccessInfuseCopy")]
        public static LocalizedString MeltSuccessInfuseCopyFormat1 => LocalizedString.FromResource("MeltSuccessInfuseCopy");

        [BindingMember("MeltSuccessInfuseCopy")]
        public static string MeltSuccessInfuseCopyFormat1Raw => Get("MeltSuccessInfuseCopy");

        [BindingMember(nameof(YouPay))]
        public static LocalizedString YouPay => LocalizedString.FromResource("YouPay");

        [BindingMember(nameof(YouPay))]
        public static string YouPayRaw => Get("YouPay");

        /// <summary>
        /// Each read of either member repeats the lookup for "VerifyInfuse", since no value is
        /// cached in a field.
        /// </summary>
        [BindingMember(nameof(VerifyInfuse))]
        public static LocalizedString VerifyInfuse => LocalizedString.FromResource("VerifyInfuse");

        [BindingMember(nameof(VerifyInfuse))]
        public static string VerifyInfuseRaw => Get("VerifyInfuse");

        [BindingMember(nameof(InfuseWarning))]
        public static LocalizedString InfuseWarning => LocalizedString.FromResource("InfuseWarning");

        [BindingMember(nameof(InfuseWarning))]
        public static string InfuseWarningRaw => Get("InfuseWarning");

        /// <summary>
        /// nameof entry. This key has no Format1 suffix, so the property name can serve directly as
        /// the binding name.
        /// </summary>
        [BindingMember(nameof(InfuseAmountPerToken))]
        public static LocalizedString InfuseAmountPerToken => LocalizedString.FromResource("InfuseAmountPerToken");

        [BindingMember(nameof(InfuseAmountPerToken))]
        public static string InfuseAmountPerTokenRaw => Get("InfuseAmountPerToken");

        /// <summary>
        /// The property TotalInfuseAmountFormat1 binds as "TotalInfuseAmount", matching the key
        /// rather than the property name.
        /// </summary>
        [BindingMember("TotalInfuseAmount")]
        public static LocalizedString TotalInfuseAmountFormat1 => LocalizedString.FromResource("TotalInfuseAmount");

        [BindingMember("TotalInfuseAmount")]
        public static string TotalInfuseAmountFormat1Raw => Get("TotalInfuseAmount");

        /// <summary>
        /// Paired with the unhide entry below. Each has its own key and binding name, and both
        /// follow the nameof pattern.
        /// </summary>
        [BindingMember(nameof(HideCollection))]
        public static LocalizedString HideCollection => LocalizedString.FromResource("HideCollection");

        [BindingMember(nameof(HideCollection))]
        public static string HideCollectionRaw => Get("HideCollection");

        [BindingMember(nameof(UnhideCollection))]
        public static LocalizedString UnhideCollection => LocalizedString.FromResource("UnhideCollection");

        [BindingMember(nameof(UnhideCollection))]
        public static string UnhideCollectionRaw => Get("UnhideCollection");

        [BindingMember(nameof(MintOn))]
        public static LocalizedString MintOn => LocalizedString.FromResource("MintOn");

        [BindingMember(nameof(MintOn))]
        public static string MintOnRaw => Get("MintOn");

        [BindingMember(nameof(YouReceiving))]
        public static LocalizedString YouReceiving => LocalizedString.FromResource("YouReceiving");

        [BindingMember(nameof(YouReceiving))]
        public static string YouReceivingRaw => Get("YouReceiving");

        [BindingMember(nameof(PerItem))]
        public static LocalizedString PerItem => LocalizedString.FromResource("PerItem");

        [BindingMember(nameof(PerItem))]
        public static string PerItemRaw => Get("PerItem");

        [BindingMember(nameof(MeltItems))]
        public static LocalizedString MeltItems => LocalizedString.FromResource("MeltItems");

        [BindingMember(nameof(MeltItems))]
        public static string MeltItemsRaw => Get("MeltItems");

        /// <summary>
        /// Plain pair: one LocalizedString accessor and one string accessor, both keyed and bound
        /// as "YouNotOwnItem".
        /// </summary>
        [BindingMember(nameof(YouNotOwnItem))]
        public static LocalizedString YouNotOwnItem => LocalizedString.FromResource("YouNotOwnItem");

        [BindingMember(nameof(YouNotOwnItem))]
        public static string YouNotOwnItemRaw => Get("YouNotOwnItem");

        [BindingMember(nameof(AddInfusion))]
        public static LocalizedString AddInfusion => LocalizedString.FromResource("AddInfusion");

        [BindingMember(nameof(AddInfusion))]
        public static string AddInfusionRaw => Get("AddInfusion");

        [BindingMember(nameof(CurrentInfusion))]
        public static LocalizedString CurrentInfusion => LocalizedString.FromResource("CurrentInfusion");

        [BindingMember(nameof(CurrentInfusion))]
        public static string CurrentInfusionRaw => Get("CurrentInfusion");

        [BindingMember(nameof(YouNotAllowedInfuse))]
        public static LocalizedString YouNotAllowedInfuse => LocalizedString.FromResource("YouNotAllowedInfuse");

        [BindingMember(nameof(YouNotAllowedInfuse))]
        public static string YouNotAllowedInfuseRaw => Get("YouNotAllowedInfuse");

        /// <summary>
        /// The binding name comes from nameof, so it stays equal to the key only while the property
        /// keeps the key's exact spelling.
        /// </summary>
        [BindingMember(nameof(FeatureFlagEditorDescription))]
        public static LocalizedString FeatureFlagEditorDescription => LocalizedString.FromResource("FeatureFlagEditorDescription");

        [BindingMember(nameof(FeatureFlagEditorDescription))]
        public static string FeatureFlagEditorDescriptionRaw => Get("FeatureFlagEditorDescription");

        [BindingMember(nameof(SelectFlagValue))]
        public static LocalizedString SelectFlagValue => LocalizedString.FromResource("SelectFlagValue");

        [BindingMember(nameof(SelectFlagValue))]
        public static string SelectFlagValueRaw => Get("SelectFlagValue");

        /// <summary>
        /// The long key is written out twice as a literal, in FromResource and in Get. The
        /// attributes pick it up from the property name through nameof.
        /// </summary>
        [BindingMember(nameof(SuccessfullyRemovedAssetFromSale))]
        public static LocalizedString SuccessfullyRemovedAssetFromSale => LocalizedString.FromResource("SuccessfullyRemovedAssetFromSale");

        [BindingMember(nameof(SuccessfullyRemovedAssetFromSale))]
        public static string SuccessfullyRemovedAssetFromSaleRaw => Get("SuccessfullyRemovedAssetFromSale");

        [BindingMember(nameof(TotalAmount))]
        public static LocalizedString TotalAmount => LocalizedString.FromResource("TotalAmount");

        [BindingMember(nameof(TotalAmount))]
        public static string TotalAmountRaw => Get("TotalAmount");

        [BindingMember(nameof(CollectionHiddenToast))]
        public static LocalizedString CollectionHiddenToast => LocalizedString.FromResource("CollectionHiddenToast");

        [BindingMember(nameof(CollectionHiddenToast))]
        public static string CollectionHiddenToastRaw => Get("CollectionHiddenToast");

        /// <summary>
        /// The unhide-toast key is distinct from the hide-toast key above, so each toast text
        /// resolves independently.
        /// </summary>
        [BindingMember(nameof(CollectionUnhiddenToast))]
        public static LocalizedString CollectionUnhiddenToast => LocalizedString.FromResource("CollectionUnhiddenToast");

        [BindingMember(nameof(CollectionUnhiddenToast))]
        public static string CollectionUnhiddenToastRaw => Get("CollectionUnhiddenToast");

        [BindingMember(nameof(InfuseFrom))]
        public static LocalizedString InfuseFrom => LocalizedString.FromResource("InfuseFrom");

        [BindingMember(nameof(InfuseFrom))]
        public static string InfuseFromRaw => Get("InfuseFrom");

        [BindingMember(nameof(MeltFrom))]
        public static LocalizedString MeltFrom => LocalizedString.FromResource("MeltFrom");

        [BindingMember(nameof(MeltFrom))]
        public static string MeltFromRaw => Get("MeltFrom");

        [BindingMember(nameof(Crypto))]
        public static LocalizedString Crypto => LocalizedString.FromResource("Crypto");

        [BindingMember(nameof(Crypto))]
        public static string CryptoRaw => Get("Crypto");

        /// <summary>
        /// The singular and plural entries below use separate keys, "Listing" and "Listings".
        /// Neither is derived from the other.
        /// </summary>
        [BindingMember(nameof(Listing))]
        public static LocalizedString Listing => LocalizedString.FromResource("Listing");

        [BindingMember(nameof(Listing))]
        public static string ListingRaw => Get("Listing");

        [BindingMember(nameof(Listings))]
        public static LocalizedString Listings => LocalizedString.FromResource("Listings");

        [BindingMember(nameof(Listings))]
        public static string ListingsRaw => Get("Listings");

        [BindingMember(nameof(SelectListing))]
        public static LocalizedString SelectListing => LocalizedString.FromResource("SelectListing");

        [BindingMember(nameof(SelectListing))]
        public static string SelectListingRaw => Get("SelectListing");

        [BindingMember(nameof(TotalPrice))]
        public static LocalizedString TotalPrice => LocalizedString.FromResource("TotalPrice");

        [BindingMember(nameof(TotalPrice))]
        public static string TotalPriceRaw => Get("TotalPrice");

        /// <summary>
        /// Plain nameof pair bound and keyed as "WalletsMoved".
        /// </summary>
        [BindingMember(nameof(WalletsMoved))]
        public static LocalizedString WalletsMoved => LocalizedString.FromResource("WalletsMoved");

        [BindingMember(nameof(WalletsMoved))]
        public static string WalletsMovedRaw => Get("WalletsMoved");

        [BindingMember(nameof(FindWalletsHere))]
        public static LocalizedString FindWalletsHere => LocalizedString.FromResource("FindWalletsHere");

        [BindingMember(nameof(FindWalletsHere))]
        public static string FindWalletsHereRaw => Get("FindWalletsHere");

        [BindingMember(nameof(GotIt))]
        public static LocalizedString GotIt => LocalizedString.FromResource("GotIt");

        [BindingMember(nameof(GotIt))]
        public static string GotItRaw => Get("GotIt");

        [BindingMember(nameof(TotalFees))]
        public static LocalizedString TotalFees => LocalizedString.FromResource("TotalFees");

        [BindingMember(nameof(TotalFees))]
        public static string TotalFeesRaw => Get("TotalFees");

        [BindingMember(nameof(GenerateAddress))]
        public static LocalizedString GenerateAddress => LocalizedString.FromResource("GenerateAddress");

        [BindingMember(nameof(GenerateAddress))]
        public static string GenerateAddressRaw => Get("GenerateAddress");

        /// <summary>
        /// Unlike the deposit-error pair, this entry binds by nameof, so the binding name is
        /// "UnlockWith", the same as its key.
        /// </summary>
        [BindingMember(nameof(UnlockWith))]
        public static LocalizedString UnlockWith => LocalizedString.FromResource("UnlockWith");

        [BindingMember(nameof(UnlockWith))]
        public static string UnlockWithRaw => Get("UnlockWith");

        [BindingMember(nameof(SignWith))]
        public static LocalizedString SignWith => LocalizedString.FromResource("SignWith");

        [BindingMember(nameof(SignWith))]
        public static string SignWithRaw => Get("SignWith");

        [BindingMember(nameof(DisableFuelTanks))]
        public static LocalizedString DisableFuelTanks => LocalizedString.FromResource("DisableFuelTanks");

        [BindingMember(nameof(DisableFuelTanks))]
        public static string DisableFuelTanksRaw => Get("DisableFuelTanks");

        [BindingMember(nameof(DisableFuelTanksDesc))]
        public static LocalizedString DisableFuelTanksDesc => LocalizedString.FromResource("DisableFuelTanksDesc");

        [BindingMember(nameof(DisableFuelTanksDesc))]
        public static string DisableFuelTanksDescRaw => Get("DisableFuelTanksDesc");

        /// <summary>
        /// Both accessors resolve "RequestCanceledByUser" on each read. The LocalizedString form
        /// goes through FromResource, and the Raw form through Get.
        /// </summary>
        [BindingMember(nameof(RequestCanceledByUser))]
        public static LocalizedString RequestCanceledByUser => LocalizedString.FromResource("RequestCanceledByUser");

        [BindingMember(nameof(RequestCanceledByUser))]
        public static string RequestCanceledByUserRaw => Get("RequestCanceledByUser");

        [BindingMember(nameof(ConnectionSuccessful))]
        public static LocalizedString ConnectionSuccessful => LocalizedString.FromResource("ConnectionSuccessful");

        [BindingMember(nameof(ConnectionSuccessful))]
        public static string ConnectionSuccessfulRaw => Get("ConnectionSuccessful");

        [BindingMember(nameof(DisconnectAppMessage))]
        public static LocalizedString DisconnectAppMessage => LocalizedString.FromResource("DisconnectAppMessage");

        [BindingMember(nameof(DisconnectAppMessage))]
        public static string DisconnectAppMessageRaw => Get("DisconnectAppMessage");

        [BindingMember(nameof(DisconnectApp))]
        public static LocalizedString DisconnectApp => LocalizedString.FromResource("DisconnectApp");

        [BindingMember(nameof(DisconnectApp))]
        public static string DisconnectAppRaw => Get("DisconnectApp");

        /// <summary>
        /// Here the key itself ends in Format1, so nameof of the property already yields the exact
        /// key. Unlike the literal-bound entries, no separate string is needed in the attribute.
        /// </summary>
        [BindingMember(nameof(DAppDisconnectedToastFormat1))]
        public static LocalizedString DAppDisconnectedToastFormat1 => LocalizedString.FromResource("DAppDisconnectedToastFormat1");

        [BindingMember(nameof(DAppDisconnectedToastFormat1))]
        public static string DAppDisconnectedToastFormat1Raw => Get("DAppDisconnectedToastFormat1");

        [BindingMember(nameof(PlayNow))]
        public static LocalizedString PlayNow => LocalizedString.FromResource("PlayNow");

        [BindingMember(nameof(PlayNow))]
        public static string PlayNowRaw => Get("PlayNow");

        [BindingMember(nameof(ComingSoon))]
        public static LocalizedString ComingSoon => LocalizedString.FromResource("ComingSoon");

        [BindingMember(nameof(ComingSoon))]
        public static string ComingSoonRaw => Get("ComingSoon");

        /// <summary>
        /// As with the disconnected-toast entry, the key includes the Format1 suffix, so property
        /// name, binding name and key are all "AvailableOnFormat1".
        /// </summary>
        [BindingMember(nameof(AvailableOnFormat1))]
        public static LocalizedString AvailableOnFormat1 => LocalizedString.FromResource("AvailableOnFormat1");

        [BindingMember(nameof(AvailableOnFormat1))]
        public static string AvailableOnFormat1Raw => Get("AvailableOnFormat1");

        [BindingMember(nameof(ViewOnExplorer))]
        public static LocalizedString ViewOnExplorer => LocalizedString.FromResource("ViewOnExplorer");

        [BindingMember(nameof(ViewOnExplorer))]
        public static string ViewOnExplorerRaw => Get("ViewOnExplorer");

        [BindingMember(nameof(NotSupportedOnNetwork))]
        public static LocalizedString NotSupportedOnNetwork => LocalizedString.FromResource("NotSupportedOnNetwork");

        [BindingMember(nameof(NotSupportedOnNetwork))]
        public static string NotSupportedOnNetworkRaw => Get("NotSupportedOnNetwork");

        /// <summary>
        /// The third entry whose key keeps the Format1 suffix. Changing the key to drop it would
        /// require switching both attributes to a literal to keep the binding name equal to the
        /// key.
        /// </summary>
        [BindingMember(nameof(InsufficientFormat1))]
        public static LocalizedString InsufficientFormat1 => LocalizedString.FromResource("InsufficientFormat1");

        [BindingMember(nameof(InsufficientFormat1))]
        public static string InsufficientFormat1Raw => Get("InsufficientFormat1");

        /// <summary>
        /// A nameof pair bound and keyed as "BalanceLoadingError".
        /// </summary>
        [BindingMember(nameof(BalanceLoadingError))]
        public static LocalizedString BalanceLoadingError => LocalizedString.FromResource("BalanceLoadingError");

        [BindingMember(nameof(BalanceLoadingError))]
        public static string BalanceLoadingErrorRaw => Get("BalanceLoadingError");

        [BindingMember(nameof(TotalInfusion))]
        public static LocalizedString TotalInfusion => LocalizedString.FromResource("TotalInfusion");

        [BindingMember(nameof(TotalInfusion))]
        public static string TotalInfusionRaw => Get("TotalInfusion");

        [BindingMember(nameof(EstimatedTotalFloor))]
        public static LocalizedString EstimatedTotalFloor => LocalizedString.FromResource("EstimatedTotalFloor");

        [BindingMember(nameof(EstimatedTotalFloor))]
        public static string EstimatedTotalFloorRaw => Get("EstimatedTotalFloor");

        [BindingMember(nameof(SelectAction))]
        public static LocalizedString SelectAction => LocalizedString.FromResource("SelectAction");

        [BindingMember(nameof(SelectAction))]
        public static string SelectActionRaw => Get("SelectAction");

        /// <summary>
        /// The two description entries below each have their own key, "InfuseDesc" and "MeltDesc",
        /// and both follow the nameof pattern.
        /// </summary>
        [BindingMember(nameof(InfuseDesc))]
        public static LocalizedString InfuseDesc => LocalizedString.FromResource("InfuseDesc");

        [BindingMember(nameof(InfuseDesc))]
        public static string InfuseDescRaw => Get("InfuseDesc");

        [BindingMember(nameof(MeltDesc))]
        public static LocalizedString MeltDesc => LocalizedString.FromResource("MeltDesc");

        [BindingMember(nameof(MeltDesc))]
        public static string MeltDescRaw => Get("MeltDesc");

        /// <summary>
        /// The binding name and key are both "InvalidMnemonicParseError". The Raw form returns
        /// whatever string Get produces for that key.
        /// </summary>
        [BindingMember(nameof(InvalidMnemonicParseError))]
        public static LocalizedString InvalidMnemonicParseError => LocalizedString.FromResource("InvalidMnemonicParseError");

        [BindingMember(nameof(InvalidMnemonicParseError))]
        public static string InvalidMnemonicParseErrorRaw => Get("InvalidMnemonicParseError");

        [BindingMember(nameof(RewardRateDetailTooltip))]
        public static LocalizedString RewardRateDetailTooltip => LocalizedString.FromResource("RewardRateDetailTooltip");

        [BindingMember(nameof(RewardRateDetailTooltip))]
        public static string RewardRateDetailTooltipRaw => Get("RewardRateDetailTooltip");

        /// <summary>
        /// The last pair follows the nameof pattern. Any new entry keeps the binding name equal to
        /// the key as long as it copies this form, or the literal form when the property name
        /// differs from the key.
        /// </summary>
        [BindingMember(nameof(CopyPasteRiskMessage))]
        public static LocalizedString CopyPasteRiskMessage => LocalizedString.FromResource("CopyPasteRiskMessage");

        /// <summary>
        /// Shares the CopyPasteRiskMessage binding name with the property above and reads the same
        /// key through Get.
        /// </summary>
        [BindingMember(nameof(CopyPasteRiskMessage))]
        public static string CopyPasteRiskMessageRaw => Get("CopyPasteRiskMessage");
    }
}
