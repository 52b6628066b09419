/*
 * Makes each text key in this range readable in two forms on the static class I18n. The first list
 * returns a LocalizedString built by LocalizedString.FromResource from the property's own name.
 * The second list returns a plain string by calling Get with the same key written as a string
 * literal. Both lists tag their members with BindingMember using the nameof of the LocalizedString
 * property, so Currency and CurrencyRaw, for example, both carry the binding name "Currency".
 * Every member is an expression-bodied getter with no backing field, so each read runs its lookup
 * call again and the file keeps no state of its own.
 */
using VelvoTix.Bindings.Attributes;

namespace LorbeTo.Localization
{
    [BindingMacros("i18n", false)]
    internal partial class I18n
    {
        /// <summary>
        /// nameof(Currency) becomes the text "Currency" at compile time and is used twice: as the
        /// binding name in the attribute and as the resource key passed to FromResource. Renaming
        /// the property through a refactoring therefore changes both values together, but not the
        /// literal "Currency" in CurrencyRaw further down.
        /// </summary>
        [BindingMember(nameof(Currency))]
        public static LocalizedString Currency => LocalizedString.FromResource(nameof(Currency));

        /// <summary>
        /// The key is the property identifier exactly as spelled, here CurrentPassword, because
        /// nameof adds no prefix or namespace to a plain property name.
        /// </summary>
        [BindingMember(nameof(CurrentPassword))]
        public static LocalizedString CurrentPassword => LocalizedString.FromResource(nameof(CurrentPassword));

        /// <summary>
        /// CustomFee and CustomFeePrice on the next member are two separate keys. One being the
        /// start of the other does not link their lookups.
        /// </summary>
        [BindingMember(nameof(CustomFee))]
        public static LocalizedString CustomFee => LocalizedString.FromResource(nameof(CustomFee));

        [BindingMember(nameof(CustomFeePrice))]
        public static LocalizedString CustomFeePrice => LocalizedString.FromResource(nameof(CustomFeePrice));

        /// <summary>
        /// Like every member here, this getter calls FromResource on each read, so two reads
        /// produce two separate calls rather than one stored value.
        /// </summary>
        [BindingMember(nameof(CustomMaxSlippage))]
        public static LocalizedString CustomMaxSlippage => LocalizedString.FromResource(nameof(CustomMaxSlippage));

        [BindingMember(nameof(CustomValue))]
        public static LocalizedString CustomValue => LocalizedString.FromResource(nameof(CustomValue));

        /// <summary>
        /// The key keeps the uppercase CZK prefix as written. DKKCoinName further down has the same
        /// shape and is looked up on its own.
        /// </summary>
        [BindingMember(nameof(CZKCoinName))]
        public static LocalizedString CZKCoinName => LocalizedString.FromResource(nameof(CZKCoinName));

        /// <summary>
        /// DAppBrowser and DAppsBrowser on the next member differ by a single letter and form two
        /// independent keys. Renaming either one moves only its own lookup.
        /// </summary>
        [BindingMember(nameof(DAppBrowser))]
        public static LocalizedString DAppBrowser => LocalizedString.FromResource(nameof(DAppBrowser));

        [BindingMember(nameof(DAppsBrowser))]
        public static LocalizedString DAppsBrowser => LocalizedString.FromResource(nameof(DAppsBrowser));

        [BindingMember(nameof(DarkMode))]
        public static LocalizedString DarkMode => LocalizedString.FromResource(nameof(DarkMode));

        [BindingMember(nameof(Data))]
        public static LocalizedString Data => LocalizedString.FromResource(nameof(Data));

        [BindingMember(nameof(DeFi))]
        public static LocalizedString DeFi => LocalizedString.FromResource(nameof(DeFi));

        /// <summary>
        /// DeFi100 and Defi100Copy below differ in the case of "Fi". Each property passes its own
        /// nameof, so each key keeps the casing of its property name.
        /// </summary>
        [BindingMember(nameof(DeFi100))]
        public static LocalizedString DeFi100 => LocalizedString.FromResource(nameof(DeFi100));

        [BindingMember(nameof(Defi100Copy))]
        public static LocalizedString Defi100Copy => LocalizedString.FromResource(nameof(Defi100Copy));

        [BindingMember(nameof(Degens))]
        public static LocalizedString Degens => LocalizedString.FromResource(nameof(Degens));

        /// <summary>
        /// DegenPoolNotLinked, DegenStakingPoolInfo and DegenStakingPoolNotLinked share a prefix
        /// but are three distinct keys, each resolved from its own name.
        /// </summary>
        [BindingMember(nameof(DegenPoolNotLinked))]
        public static LocalizedString DegenPoolNotLinked => LocalizedString.FromResource(nameof(DegenPoolNotLinked));

        [BindingMember(nameof(DegenStakingPoolInfo))]
        public static LocalizedString DegenStakingPoolInfo => LocalizedString.FromResource(nameof(DegenStakingPoolInfo));

        /// <summary>
        /// The expression body is wrapped onto a second line only because of its length. It is the
        /// same getter pattern as the single-line members around it.
        /// </summary>
        [BindingMember(nameof(DegenStakingPoolNotLinked))]
        public static LocalizedString DegenStakingPoolNotLinked =>
            LocalizedString.FromResource(nameof(DegenStakingPoolNotLinked));

        [BindingMember(nameof(Delete))]
        public static LocalizedString Delete => LocalizedString.FromResource(nameof(Delete));

        [BindingMember(nameof(DeleteAddress))]
        public static LocalizedString DeleteAddress => LocalizedString.FromResource(nameof(DeleteAddress));

        [BindingMember(nameof(DeleteWallet))]
        public static LocalizedString DeleteWallet => LocalizedString.FromResource(nameof(DeleteWallet));

        [BindingMember(nameof(Deposit))]
        public static LocalizedString Deposit => LocalizedString.FromResource(nameof(Deposit));

        [BindingMember(nameof(DerivationPath))]
        public static LocalizedString DerivationPath => LocalizedString.FromResource(nameof(DerivationPath));

        [BindingMember(nameof(Description))]
        public static LocalizedString Description => LocalizedString.FromResource(nameof(Description));

        [BindingMember(nameof(Destination))]
        public static LocalizedString Destination => LocalizedString.FromResource(nameof(Destination));

        [BindingMember(nameof(DestinationAddress))]
        public static LocalizedString DestinationAddress => LocalizedString.FromResource(nameof(DestinationAddress));

        /// <summary>
        /// The identifier is lowercase, so nameof yields the key "detail". This is a separate key
        /// from "Details" on the next member, which differs in both case and the trailing s.
        /// </summary>
        [BindingMember(nameof(detail))]
        public static LocalizedString detail => LocalizedString.FromResource(nameof(detail));

        [BindingMember(nameof(Details))]
        public static LocalizedString Details => LocalizedString.FromResource(nameof(Details));

        [BindingMember(nameof(DeviceNotifications))]
        public static LocalizedString DeviceNotifications => LocalizedString.FromResource(nameof(DeviceNotifications));

        [BindingMember(nameof(DevMode))]
        public static LocalizedString DevMode => LocalizedString.FromResource(nameof(DevMode));

        [BindingMember(nameof(Disconnect))]
        public static LocalizedString Disconnect => LocalizedString.FromResource(nameof(Disconnect));

        /// <summary>
        /// The key ends in Msg, as spelled. Its Raw counterpart passes the same text as a literal
        /// to Get.
        /// </summary>
        [BindingMember(nameof(DistributionInfoMsg))]
        public static LocalizedString DistributionInfoMsg => LocalizedString.FromResource(nameof(DistributionInfoMsg));

        [BindingMember(nameof(DKKCoinName))]
        public static LocalizedString DKKCoinName => LocalizedString.FromResource(nameof(DKKCoinName));

        [BindingMember(nameof(Done))]
        public static LocalizedString Done => LocalizedString.FromResource(nameof(Done));

        [BindingMember(nameof(DoNotLock))]
        public static LocalizedString DoNotLock => LocalizedString.FromResource(nameof(DoNotLock));

        /// <summary>
        /// Like the other members, this one carries its own name in the attribute, so the binding
        /// name and the resource key are the same text.
        /// </summary>
        [BindingMember(nameof(DoNotUseFuelTank))]
        public static LocalizedString DoNotUseFuelTank => LocalizedString.FromResource(nameof(DoNotUseFuelTank));

        [BindingMember(nameof(EditAddress))]
        public static LocalizedString EditAddress => LocalizedString.FromResource(nameof(EditAddress));

        [BindingMember(nameof(EditContact))]
        public static LocalizedString EditContact => LocalizedString.FromResource(nameof(EditContact));

        [BindingMember(nameof(EditTokens))]
        public static LocalizedString EditTokens => LocalizedString.FromResource(nameof(EditTokens));

        [BindingMember(nameof(EfinityToken))]
        public static LocalizedString EfinityToken => LocalizedString.FromResource(nameof(EfinityToken));

        [BindingMember(nameof(Eligibility))]
        public static LocalizedString Eligibility => LocalizedString.FromResource(nameof(Eligibility));

        /// <summary>
        /// EncryptionPassword is the last alphabetical entry before the group placed out of order.
        /// The entry after that group resumes at ENSScanInfo.
        /// </summary>
        [BindingMember(nameof(EncryptionPassword))]
        public static LocalizedString EncryptionPassword => LocalizedString.FromResource(nameof(EncryptionPassword));

        /// <summary>
        /// The Selnerex entries and DegenStakingInfo sit after EncryptionPassword rather than in
        /// alphabetical position. The Raw list repeats them at the same point, so the two lists
        /// still line up entry for entry.
        /// </summary>
        [BindingMember(nameof(SelnerexCoin))]
        public static LocalizedString SelnerexCoin => LocalizedString.FromResource(nameof(SelnerexCoin));

        /// <summary>
        /// SelnerexDAppsBrowser is its own key and is looked up separately from DAppsBrowser above,
        /// even though the text after the prefix matches.
        /// </summary>
        [BindingMember(nameof(SelnerexDAppsBrowser))]
        public static LocalizedString SelnerexDAppsBrowser => LocalizedString.FromResource(nameof(SelnerexDAppsBrowser));

        [BindingMember(nameof(SelnerexMatrixchain))]
        public static LocalizedString SelnerexMatrixchain => LocalizedString.FromResource(nameof(SelnerexMatrixchain));

        [BindingMember(nameof(SelnerexStaking))]
        public static LocalizedString SelnerexStaking => LocalizedString.FromResource(nameof(SelnerexStaking));

        /// <summary>
        /// DegenStakingInfo is a different key from DegenStakingPoolInfo above. Each name is passed
        /// to FromResource unchanged, so the two do not share a lookup.
        /// </summary>
        [BindingMember(nameof(DegenStakingInfo))]
        public static LocalizedString DegenStakingInfo => LocalizedString.FromResource(nameof(DegenStakingInfo));

        /// <summary>
        /// Alphabetical order resumes here after the out-of-order group, and the Raw list resumes
        /// at the matching point.
        /// </summary>
        [BindingMember(nameof(ENSScanInfo))]
        public static LocalizedString ENSScanInfo => LocalizedString.FromResource(nameof(ENSScanInfo));

        [BindingMember(nameof(EnterCode))]
        public static LocalizedString EnterCode => LocalizedString.FromResource(nameof(EnterCode));

        [BindingMember(nameof(EnterPasscode))]
        public static LocalizedString EnterPasscode => LocalizedString.FromResource(nameof(EnterPasscode));

        [BindingMember(nameof(EnterPassword))]
        public static LocalizedString EnterPassword => LocalizedString.FromResource(nameof(EnterPassword));

        [BindingMember(nameof(EnterSlippage))]
        public static LocalizedString EnterSlippage => LocalizedString.FromResource(nameof(EnterSlippage));

        /// <summary>
        /// The five Error…Loading keys are independent entries. Each resolves through its own
        /// nameof, with nothing shared between them.
        /// </summary>
        [BindingMember(nameof(ErrorActivityLoading))]
        public static LocalizedString ErrorActivityLoading => LocalizedString.FromResource(nameof(ErrorActivityLoading));

        [BindingMember(nameof(ErrorAPILoading))]
        public static LocalizedString ErrorAPILoading => LocalizedString.FromResource(nameof(ErrorAPILoading));

        [BindingMember(nameof(ErrorBalanceLoading))]
        public static LocalizedString ErrorBalanceLoading => LocalizedString.FromResource(nameof(ErrorBalanceLoading));

        [BindingMember(nameof(ErrorDatabaseLoading))]
        public static LocalizedString ErrorDatabaseLoading => LocalizedString.FromResource(nameof(ErrorDatabaseLoading));

        [BindingMember(nameof(ErrorSwapLoading))]
        public static LocalizedString ErrorSwapLoading => LocalizedString.FromResource(nameof(ErrorSwapLoading));

        [BindingMember(nameof(EstimatedTotal))]
        public static LocalizedString EstimatedTotal => LocalizedString.FromResource(nameof(EstimatedTotal));

        [BindingMember(nameof(Ethereum))]
        public static LocalizedString Ethereum => LocalizedString.FromResource(nameof(Ethereum));

        /// <summary>
        /// EthereumBitcoinCopy and EthereumBitcoinMore are two keys with a common stem, each
        /// returned through its own property.
        /// </summary>
        [BindingMember(nameof(EthereumBitcoinCopy))]
        public static LocalizedString EthereumBitcoinCopy => LocalizedString.FromResource(nameof(EthereumBitcoinCopy));

        [BindingMember(nameof(EthereumBitcoinMore))]
        public static LocalizedString EthereumBitcoinMore => LocalizedString.FromResource(nameof(EthereumBitcoinMore));

        [BindingMember(nameof(EthereumContacts))]
        public static LocalizedString EthereumContacts => LocalizedString.FromResource(nameof(EthereumContacts));

        [BindingMember(nameof(ExampleAddress))]
        public static LocalizedString ExampleAddress => LocalizedString.FromResource(nameof(ExampleAddress));

        [BindingMember(nameof(ExceedClaimLimit))]
        public static LocalizedString ExceedClaimLimit => LocalizedString.FromResource(nameof(ExceedClaimLimit));

        [BindingMember(nameof(Exchange))]
        public static LocalizedString Exchange => LocalizedString.FromResource(nameof(Exchange));

        [BindingMember(nameof(ExchangeRate))]
        public static LocalizedString ExchangeRate => LocalizedString.FromResource(nameof(ExchangeRate));

        [BindingMember(nameof(Exchanges))]
        public static LocalizedString Exchanges => LocalizedString.FromResource(nameof(Exchanges));

        /// <summary>
        /// Kept on one line despite its length. The wrapping of DegenStakingPoolNotLinked above
        /// does not change behaviour in either case.
        /// </summary>
        [BindingMember(nameof(ExistentialDepositConfirm))]
        public static LocalizedString ExistentialDepositConfirm => LocalizedString.FromResource(nameof(ExistentialDepositConfirm));

        [BindingMember(nameof(Fast))]
        public static LocalizedString Fast => LocalizedString.FromResource(nameof(Fast));

        [BindingMember(nameof(Favorites))]
        public static LocalizedString Favorites => LocalizedString.FromResource(nameof(Favorites));

        [BindingMember(nameof(FeaturedDApps))]
        public static LocalizedString FeaturedDApps => LocalizedString.FromResource(nameof(FeaturedDApps));

        [BindingMember(nameof(Filter))]
        public static LocalizedString Filter => LocalizedString.FromResource(nameof(Filter));

        [BindingMember(nameof(Finance))]
        public static LocalizedString Finance => LocalizedString.FromResource(nameof(Finance));

        [BindingMember(nameof(FindingBalances))]
        public static LocalizedString FindingBalances => LocalizedString.FromResource(nameof(FindingBalances));

        [BindingMember(nameof(FindingBestDeal))]
        public static LocalizedString FindingBestDeal => LocalizedString.FromResource(nameof(FindingBestDeal));

        [BindingMember(nameof(FindingCoins))]
        public static LocalizedString FindingCoins => LocalizedString.FromResource(nameof(FindingCoins));

        /// <summary>
        /// FindingTrades closes the LocalizedString list. The Raw list that follows starts again at
        /// Currency and pairs with these members one to one.
        /// </summary>
        [BindingMember(nameof(FindingTrades))]
        public static LocalizedString FindingTrades => LocalizedString.FromResource(nameof(FindingTrades));

        /// <summary>
        /// Reading CurrencyRaw calls Get("Currency") and returns a string instead of a
        /// LocalizedString. The attribute names Currency, not CurrencyRaw, so this member shares
        /// its binding name with the property at the top of the file. The key is a literal rather
        /// than nameof, so a rename of Currency updates the attribute here but leaves the literal
        /// unchanged; the two must be kept equal by hand.
        /// </summary>
        [BindingMember(nameof(Currency))]
        public static string CurrencyRaw => Get("Currency");

        /// <summary>
        /// The literal "CurrentPassword" matches the text that nameof(CurrentPassword) gives to
        /// FromResource, so both members look up the same key.
        /// </summary>
        [BindingMember(nameof(CurrentPassword))]
        public static string CurrentPasswordRaw => Get("CurrentPassword");

        [BindingMember(nameof(CustomFee))]
        public static string CustomFeeRaw => Get("CustomFee");

        /// <summary>
        /// Pairs with CustomFeePrice in the first list. The attribute uses that member's name, and
        /// the literal repeats the same key.
        /// </summary>
        [BindingMember(nameof(CustomFeePrice))]
        public static string CustomFeePriceRaw => Get("CustomFeePrice");

        [BindingMember(nameof(CustomMaxSlippage))]
        public static string CustomMaxSlippageRaw => Get("CustomMaxSlippage");

        [BindingMember(nameof(CustomValue))]
        public static string CustomValueRaw => Get("CustomValue");

        /// <summary>
        /// The literal keeps the uppercase CZK spelling so that it matches the key of the
        /// CZKCoinName property exactly.
        /// </summary>
        [BindingMember(nameof(CZKCoinName))]
        public static string CZKCoinNameRaw => Get("CZKCoinName");

        [BindingMember(nameof(DAppBrowser))]
        public static string DAppBrowserRaw => Get("DAppBrowser");

        /// <summary>
        /// Pairs with DAppsBrowser, not DAppBrowser. Taking the literal from the wrong neighbour
        /// would make the two forms of one key read different entries.
        /// </summary>
        [BindingMember(nameof(DAppsBrowser))]
        public static string DAppsBrowserRaw => Get("DAppsBrowser");

        [BindingMember(nameof(DarkMode))]
        public static string DarkModeRaw => Get("DarkMode");

        [BindingMember(nameof(Data))]
        public static string DataRaw => Get("Data");

        [BindingMember(nameof(DeFi))]
        public static string DeFiRaw => Get("DeFi");

        [BindingMember(nameof(DeFi100))]
        public static string DeFi100Raw => Get("DeFi100");

        /// <summary>
        /// The literal uses the lowercase "fi" of Defi100Copy, matching its property. The
        /// DeFi100Raw member above it keeps the uppercase form.
        /// </summary>
        [BindingMember(nameof(Defi100Copy))]
        public static string Defi100CopyRaw => Get("Defi100Copy");

        [BindingMember(nameof(Degens))]
        public static string DegensRaw => Get("Degens");

        [BindingMember(nameof(DegenPoolNotLinked))]
        public static string DegenPoolNotLinkedRaw => Get("DegenPoolNotLinked");

        [BindingMember(nameof(DegenStakingPoolInfo))]
        public static string DegenStakingPoolInfoRaw => Get("DegenStakingPoolInfo");

        /// <summary>
        /// The first list wraps this entry onto two lines, but the Raw form fits on one. Its key
        /// and binding name are the same text as in the first list.
        /// </summary>
        [BindingMember(nameof(DegenStakingPoolNotLinked))]
        public static string DegenStakingPoolNotLinkedRaw => Get("DegenStakingPoolNotLinked");

        [BindingMember(nameof(Delete))]
        public static string DeleteRaw => Get("Delete");

        [BindingMember(nameof(DeleteAddress))]
        public static string DeleteAddressRaw => Get("DeleteAddress");

        [BindingMember(nameof(DeleteWallet))]
        public static string DeleteWalletRaw => Get("DeleteWallet");

        [BindingMember(nameof(Deposit))]
        public static string DepositRaw => Get("Deposit");

        [BindingMember(nameof(DerivationPath))]
        public static string DerivationPathRaw => Get("DerivationPath");

        [BindingMember(nameof(Description))]
        public static string DescriptionRaw => Get("Description");

        [BindingMember(nameof(Destination))]
        public static string DestinationRaw => Get("Destination");

        [BindingMember(nameof(DestinationAddress))]
        public static string DestinationAddressRaw => Get("DestinationAddress");

        /// <summary>
        /// Passes the lowercase "detail", matching the nameof of the detail property. The next
        /// member passes "Details" to Get as a different key.
        /// </summary>
        [BindingMember(nameof(detail))]
        public static string detailRaw => Get("detail");

        [BindingMember(nameof(Details))]
        public static string DetailsRaw => Get("Details");

        [BindingMember(nameof(DeviceNotifications))]
        public static string DeviceNotificationsRaw => Get("DeviceNotifications");

        [BindingMember(nameof(DevMode))]
        public static string DevModeRaw => Get("DevMode");

        [BindingMember(nameof(Disconnect))]
        public static string DisconnectRaw => Get("Disconnect");

        [BindingMember(nameof(DistributionInfoMsg))]
        public static string DistributionInfoMsgRaw => Get("DistributionInfoMsg");

        /// <summary>
        /// The literal "DKKCoinName" follows the same spelling rule as the CZK entry: each letter
        /// must match its property name.
        /// </summary>
        [BindingMember(nameof(DKKCoinName))]
        public static string DKKCoinNameRaw => Get("DKKCoinName");

        [BindingMember(nameof(Done))]
        public static string DoneRaw => Get("Done");

        [BindingMember(nameof(DoNotLock))]
        public static string DoNotLockRaw => Get("DoNotLock");

        [BindingMember(nameof(DoNotUseFuelTank))]
        public static string DoNotUseFuelTankRaw => Get("DoNotUseFuelTank");

        [BindingMember(nameof(EditAddress))]
        public static string EditAddressRaw => Get("EditAddress");

        [BindingMember(nameof(EditContact))]
        public static string EditContactRaw => Get("EditContact");

        [BindingMember(nameof(EditTokens))]
        public static string EditTokensRaw => Get("EditTokens");

        [BindingMember(nameof(EfinityToken))]
        public static string EfinityTokenRaw => Get("EfinityToken");

        [BindingMember(nameof(Eligibility))]
        public static string EligibilityRaw => Get("Eligibility");

        /// <summary>
        /// The last alphabetical Raw entry before the mirrored group, at the same position as
        /// EncryptionPassword in the first list.
        /// </summary>
        [BindingMember(nameof(EncryptionPassword))]
        public static string EncryptionPasswordRaw => Get("EncryptionPassword");

        /// <summary>
        /// This block mirrors the out-of-order Selnerex group in the LocalizedString list. Keeping
        /// it here preserves the one-to-one pairing between the two lists.
        /// </summary>
        [BindingMember(nameof(SelnerexCoin))]
        public static string SelnerexCoinRaw => Get("SelnerexCoin");

        /// <summary>
        /// Pairs with SelnerexDAppsBrowser. As with every Raw member, the attribute uses the
        /// LocalizedString property's name, and the literal passed to Get repeats it.
        /// </summary>
        [BindingMember(nameof(SelnerexDAppsBrowser))]
        public static string SelnerexDAppsBrowserRaw => Get("SelnerexDAppsBrowser");

        [BindingMember(nameof(SelnerexMatrixchain))]
        public static string SelnerexMatrixchainRaw => Get("SelnerexMatrixchain");

        /// <summary>
        /// The literal "SelnerexStaking" must match the nameof used by its counterpart, or the two
        /// forms of the key would read different entries.
        /// </summary>
        [BindingMember(nameof(SelnerexStaking))]
        public static string SelnerexStakingRaw => Get("SelnerexStaking");

        /// <summary>
        /// Pairs with DegenStakingInfo and passes that exact key, not DegenStakingPoolInfo, which
        /// has its own Raw member earlier in this list.
        /// </summary>
        [BindingMember(nameof(DegenStakingInfo))]
        public static string DegenStakingInfoRaw => Get("DegenStakingInfo");

        /// <summary>
        /// The Raw list returns to alphabetical order here, at the same point as the first list.
        /// </summary>
        [BindingMember(nameof(ENSScanInfo))]
        public static string ENSScanInfoRaw => Get("ENSScanInfo");

        [BindingMember(nameof(EnterCode))]
        public static string EnterCodeRaw => Get("EnterCode");

        [BindingMember(nameof(EnterPasscode))]
        public static string EnterPasscodeRaw => Get("EnterPasscode");

        [BindingMember(nameof(EnterPassword))]
        public static string EnterPasswordRaw => Get("EnterPassword");

        [BindingMember(nameof(EnterSlippage))]
        public static string EnterSlippageRaw => Get("EnterSlippage");

        /// <summary>
        /// The Error…Loading literals repeat the five keys of the first list in the same order,
        /// each spelled as its property is named.
        /// </summary>
        [BindingMember(nameof(ErrorActivityLoading))]
        public static string ErrorActivityLoadingRaw => Get("ErrorActivityLoading");

        [BindingMember(nameof(ErrorAPILoading))]
        public static string ErrorAPILoadingRaw => Get("ErrorAPILoading");

        [BindingMember(nameof(ErrorBalanceLoading))]
        public static string ErrorBalanceLoadingRaw => Get("ErrorBalanceLoading");

        [BindingMember(nameof(ErrorDatabaseLoading))]
        public static string ErrorDatabaseLoadingRaw => Get("ErrorDatabaseLoading");

        [BindingMember(nameof(ErrorSwapLoading))]
        public static string ErrorSwapLoadingRaw => Get("ErrorSwapLoading");

        [BindingMember(nameof(EstimatedTotal))]
        public static string EstimatedTotalRaw => Get("EstimatedTotal");

        [BindingMember(nameof(Ethereum))]
        public static string EthereumRaw => Get("Ethereum");

        /// <summary>
        /// Each of the Ethereum… literals copies its property name in full. There is no shared
        /// prefix handling, so "EthereumBitcoinCopy" is passed to Get as one complete key.
        /// </summary>
        [BindingMember(nameof(EthereumBitcoinCopy))]
        public static string EthereumBitcoinCopyRaw => Get("EthereumBitcoinCopy");

        [BindingMember(nameof(EthereumBitcoinMore))]
        public static string EthereumBitcoinMoreRaw => Get("EthereumBitcoinMore");

        [BindingMember(nameof(EthereumContacts))]
        public static string EthereumContactsRaw => Get("EthereumContacts");

        [BindingMember(nameof(ExampleAddress))]
        public static string ExampleAddressRaw => Get("ExampleAddress");

        [BindingMember(nameof(ExceedClaimLimit))]
        public static string ExceedClaimLimitRaw => Get("ExceedClaimLimit");

        [BindingMember(nameof(Exchange))]
        public static string ExchangeRaw => Get("Exchange");

        [BindingMember(nameof(ExchangeRate))]
        public static string ExchangeRateRaw => Get("ExchangeRate");

        [BindingMember(nameof(Exchanges))]
        public static string ExchangesRaw => Get("Exchanges");

        /// <summary>
        /// The literal matches nameof(ExistentialDepositConfirm) from the first list letter for
        /// letter.
        /// </summary>
        [BindingMember(nameof(ExistentialDepositConfirm))]
        public static string ExistentialDepositConfirmRaw => Get("ExistentialDepositConfirm");

        [BindingMember(nameof(Fast))]
        public static string FastRaw => Get("Fast");

        [BindingMember(nameof(Favorites))]
        public static string FavoritesRaw => Get("Favorites");

        [BindingMember(nameof(FeaturedDApps))]
        public static string FeaturedDAppsRaw => Get("FeaturedDApps");

        [BindingMember(nameof(Filter))]
        public static string FilterRaw => Get("Filter");

        [BindingMember(nameof(Finance))]
        public static string FinanceRaw => Get("Finance");

        /// <summary>
        /// The Finding… keys repeat the first list's order. A key added to one list needs a
        /// matching member at the same position in the other to keep the pairing intact.
        /// </summary>
        [BindingMember(nameof(FindingBalances))]
        public static string FindingBalancesRaw => Get("FindingBalances");

        [BindingMember(nameof(FindingBestDeal))]
        public static string FindingBestDealRaw => Get("FindingBestDeal");

        [BindingMember(nameof(FindingCoins))]
        public static string FindingCoinsRaw => Get("FindingCoins");

        /// <summary>
        /// FindingTradesRaw closes the Raw list and pairs with FindingTrades, the last member of
        /// the first list, so both lists end on the same key.
        /// </summary>
        [BindingMember(nameof(FindingTrades))]
        public static string FindingTradesRaw => Get("FindingTrades");
    }
}
