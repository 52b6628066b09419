/*
 * Publishes resource-backed UI text as static properties of the partial I18n class, mostly in
 * pairs that share one resource key. The first member of a pair wraps the key in a LocalizedString
 * through LocalizedString.FromResource. The second, suffixed Raw, returns the plain string that
 * Get yields for the same key. Both carry a BindingMember attribute naming that key, so the
 * binding layer sees one name served by two members of different types. The getters store nothing,
 * so each read repeats the lookup or wrapping.
 */
using VelvoTix.Bindings.Attributes;

namespace LorbeTo.Localization
{
    internal partial class I18n
    {
        /// <summary>
        /// The key comes from nameof(AutoLock), not nameof(AutoLockRaw), so Get receives "AutoLock"
        /// and the binding name is "AutoLock" as well. Renaming the member called AutoLock silently
        /// changes both strings here, and removing that member makes this line fail to compile,
        /// which ties this Raw accessor to it.
        /// </summary>
        [BindingMember(nameof(AutoLock))]
        public static string AutoLockRaw => Get(nameof(AutoLock));
        /// <summary>
        /// From this entry onward the pairs run in case-insensitive alphabetical order of key; for
        /// example, BRLCoinName sits between Bookmarks and Broadcasting. Keeping new entries in
        /// that order makes a duplicated key easy to spot by eye. Here nameof yields the
        /// compile-time text "AutoChangeAddressDesc", so renaming the property renames the resource
        /// key too, and the resource must be renamed with it.
        /// </summary>
        [BindingMember(nameof(AutoChangeAddressDesc))]
        public static LocalizedString AutoChangeAddressDesc => LocalizedString.FromResource(nameof(AutoChangeAddressDesc));
        /// <summary>
        /// This attribute repeats the key used by the LocalizedString member above. The shared name
        /// is what pairs the two members for binding; if only one attribute were edited, the two
        /// accessors would publish under different names while still reading the same resource.
        /// </summary>
        [BindingMember(nameof(AutoChangeAddressDesc))]
        public static string AutoChangeAddressDescRaw => Get(nameof(AutoChangeAddressDesc));
        [BindingMember(nameof(Available))]
        public static LocalizedString Available => LocalizedString.FromResource(nameof(Available));
        /// <summary>
        /// In each Raw member, the key in the attribute and the key passed to Get are written
        /// identically. Changing one without the other would make the published binding name and
        /// the looked-up text refer to different entries.
        /// </summary>
        [BindingMember(nameof(Available))]
        public static string AvailableRaw => Get(nameof(Available));
        [BindingMember(nameof(AvailableTooltip))]
        public static LocalizedString AvailableTooltip => LocalizedString.FromResource(nameof(AvailableTooltip));
        [BindingMember(nameof(AvailableTooltip))]
        public static string AvailableTooltipRaw => Get(nameof(AvailableTooltip));
        /// <summary>
        /// AvailableToStake follows AvailableTooltip because, comparing without case,
        /// "availabletoo" sorts before "availabletos"; the capital S does not move it ahead.
        /// </summary>
        [BindingMember(nameof(AvailableToStake))]
        public static LocalizedString AvailableToStake => LocalizedString.FromResource(nameof(AvailableToStake));
        [BindingMember(nameof(AvailableToStake))]
        public static string AvailableToStakeRaw => Get(nameof(AvailableToStake));
        [BindingMember(nameof(AvgRewardRate))]
        public static LocalizedString AvgRewardRate => LocalizedString.FromResource(nameof(AvgRewardRate));
        [BindingMember(nameof(AvgRewardRate))]
        public static string AvgRewardRateRaw => Get(nameof(AvgRewardRate));
        [BindingMember(nameof(Backup))]
        public static LocalizedString Backup => LocalizedString.FromResource(nameof(Backup));
        [BindingMember(nameof(Backup))]
        public static string BackupRaw => Get(nameof(Backup));
        [BindingMember(nameof(BackupWallet))]
        public static LocalizedString BackupWallet => LocalizedString.FromResource(nameof(BackupWallet));
        [BindingMember(nameof(BackupWallet))]
        public static string BackupWalletRaw => Get(nameof(BackupWallet));
        [BindingMember(nameof(BackupWalletCopy))]
        public static LocalizedString BackupWalletCopy => LocalizedString.FromResource(nameof(BackupWalletCopy));
        [BindingMember(nameof(BackupWalletCopy))]
        public static string BackupWalletCopyRaw => Get(nameof(BackupWalletCopy));
        [BindingMember(nameof(BackupWalletWarning))]
        public static LocalizedString BackupWalletWarning => LocalizedString.FromResource(nameof(BackupWalletWarning));
        [BindingMember(nameof(BackupWalletWarning))]
        public static string BackupWalletWarningRaw => Get(nameof(BackupWalletWarning));
        [BindingMember(nameof(Balance))]
        public static LocalizedString Balance => LocalizedString.FromResource(nameof(Balance));
        [BindingMember(nameof(Balance))]
        public static string BalanceRaw => Get(nameof(Balance));
        /// <summary>
        /// Beam and the BeamClaimCopy and BeamFullyRewarded keys below are separate resource keys.
        /// Sharing a prefix links them only in sort order, not in lookup.
        /// </summary>
        [BindingMember(nameof(Beam))]
        public static LocalizedString Beam => LocalizedString.FromResource(nameof(Beam));
        [BindingMember(nameof(Beam))]
        public static string BeamRaw => Get(nameof(Beam));
        /// <summary>
        /// The key is a string literal rather than nameof, so the property name
        /// BeamClaimCopyFormat1 and the key "BeamClaimCopy" differ. Using nameof here would have
        /// produced "BeamClaimCopyFormat1", a different key. With the literal, renaming the
        /// property leaves the key alone, but renaming the resource means editing every literal in
        /// this pair by hand.
        /// </summary>
        [BindingMember("BeamClaimCopy")]
        public static LocalizedString BeamClaimCopyFormat1 => LocalizedString.FromResource("BeamClaimCopy");
        /// <summary>
        /// The attribute and the Get argument must match each other and the literal in the
        /// LocalizedString member above. The compiler does not check literals against any resource
        /// name, so a typo in one of the three only changes which key that member uses.
        /// </summary>
        [BindingMember("BeamClaimCopy")]
        public static string BeamClaimCopyFormat1Raw => Get("BeamClaimCopy");
        [BindingMember(nameof(BeamFullyRewarded))]
        public static LocalizedString BeamFullyRewarded => LocalizedString.FromResource(nameof(BeamFullyRewarded));
        [BindingMember(nameof(BeamFullyRewarded))]
        public static string BeamFullyRewardedRaw => Get(nameof(BeamFullyRewarded));
        [BindingMember(nameof(BestRate))]
        public static LocalizedString BestRate => LocalizedString.FromResource(nameof(BestRate));
        [BindingMember(nameof(BestRate))]
        public static string BestRateRaw => Get(nameof(BestRate));
        [BindingMember(nameof(Bid))]
        public static LocalizedString Bid => LocalizedString.FromResource(nameof(Bid));
        [BindingMember(nameof(Bid))]
        public static string BidRaw => Get(nameof(Bid));
        [BindingMember(nameof(Biometrics))]
        public static LocalizedString Biometrics => LocalizedString.FromResource(nameof(Biometrics));
        [BindingMember(nameof(Biometrics))]
        public static string BiometricsRaw => Get(nameof(Biometrics));
        [BindingMember(nameof(BiometricsAdded))]
        public static LocalizedString BiometricsAdded => LocalizedString.FromResource(nameof(BiometricsAdded));
        [BindingMember(nameof(BiometricsAdded))]
        public static string BiometricsAddedRaw => Get(nameof(BiometricsAdded));
        [BindingMember(nameof(Blockchain))]
        public static LocalizedString Blockchain => LocalizedString.FromResource(nameof(Blockchain));
        [BindingMember(nameof(Blockchain))]
        public static string BlockchainRaw => Get(nameof(Blockchain));
        [BindingMember(nameof(BlockchainMigrate))]
        public static LocalizedString BlockchainMigrate => LocalizedString.FromResource(nameof(BlockchainMigrate));
        [BindingMember(nameof(BlockchainMigrate))]
        public static string BlockchainMigrateRaw => Get(nameof(BlockchainMigrate));
        [BindingMember(nameof(Bookmarks))]
        public static LocalizedString Bookmarks => LocalizedString.FromResource(nameof(Bookmarks));
        [BindingMember(nameof(Bookmarks))]
        public static string BookmarksRaw => Get(nameof(Bookmarks));
        [BindingMember(nameof(BRLCoinName))]
        public static LocalizedString BRLCoinName => LocalizedString.FromResource(nameof(BRLCoinName));
        [BindingMember(nameof(BRLCoinName))]
        public static string BRLCoinNameRaw => Get(nameof(BRLCoinName));
        [BindingMember(nameof(Broadcasting))]
        public static LocalizedString Broadcasting => LocalizedString.FromResource(nameof(Broadcasting));
        [BindingMember(nameof(Broadcasting))]
        public static string BroadcastingRaw => Get(nameof(Broadcasting));
        /// <summary>
        /// Buy is its own key, distinct from BuyItem and the literal-keyed BuyAssetText and
        /// BuyItemName below, even though their names start the same way.
        /// </summary>
        [BindingMember(nameof(Buy))]
        public static LocalizedString Buy => LocalizedString.FromResource(nameof(Buy));
        [BindingMember(nameof(Buy))]
        public static string BuyRaw => Get(nameof(Buy));
        /// <summary>
        /// This pair has the same literal-key shape as BeamClaimCopy: the member names end in
        /// Format1, while the key passed to FromResource and Get is "BuyAssetText".
        /// </summary>
        [BindingMember("BuyAssetText")]
        public static LocalizedString BuyAssetTextFormat1 => LocalizedString.FromResource("BuyAssetText");
        [BindingMember("BuyAssetText")]
        public static string BuyAssetTextFormat1Raw => Get("BuyAssetText");
        [BindingMember(nameof(BuyItem))]
        public static LocalizedString BuyItem => LocalizedString.FromResource(nameof(BuyItem));
        [BindingMember(nameof(BuyItem))]
        public static string BuyItemRaw => Get(nameof(BuyItem));
        /// <summary>
        /// Property BuyItemNameFormat1 reads key "BuyItemName", while the BuyItem pair above reads
        /// "BuyItem". The two lookups therefore stay independent even though one key name extends
        /// the other.
        /// </summary>
        [BindingMember("BuyItemName")]
        public static LocalizedString BuyItemNameFormat1 => LocalizedString.FromResource("BuyItemName");
        [BindingMember("BuyItemName")]
        public static string BuyItemNameFormat1Raw => Get("BuyItemName");
        /// <summary>
        /// The CoinName entries (BRL, CAD, CHF, CLP, CNY, COP) each have their own key. Each
        /// currency code is its own entry with no shared lookup, so supporting another code takes a
        /// new pair in this same two-member shape.
        /// </summary>
        [BindingMember(nameof(CADCoinName))]
        public static LocalizedString CADCoinName => LocalizedString.FromResource(nameof(CADCoinName));
        [BindingMember(nameof(CADCoinName))]
        public static string CADCoinNameRaw => Get(nameof(CADCoinName));
        /// <summary>
        /// Cancel and CanceledByUser are separate keys. "Cancel" sorts first because it is a prefix
        /// of the longer name.
        /// </summary>
        [BindingMember(nameof(Cancel))]
        public static LocalizedString Cancel => LocalizedString.FromResource(nameof(Cancel));
        [BindingMember(nameof(Cancel))]
        public static string CancelRaw => Get(nameof(Cancel));
        [BindingMember(nameof(CanceledByUser))]
        public static LocalizedString CanceledByUser => LocalizedString.FromResource(nameof(CanceledByUser));
        [BindingMember(nameof(CanceledByUser))]
        public static string CanceledByUserRaw => Get(nameof(CanceledByUser));
        [BindingMember(nameof(ChainType))]
        public static LocalizedString ChainType => LocalizedString.FromResource(nameof(ChainType));
        [BindingMember(nameof(ChainType))]
        public static string ChainTypeRaw => Get(nameof(ChainType));
        /// <summary>
        /// This is another literal-keyed pair: ChanceReceivingFormat1 reads "ChanceReceiving". It
        /// sorts after ChainType because "chai" precedes "chan", and before ChangePassword because
        /// "chanc" precedes "chang".
        /// </summary>
        [BindingMember("ChanceReceiving")]
        public static LocalizedString ChanceReceivingFormat1 => LocalizedString.FromResource("ChanceReceiving");
        [BindingMember("ChanceReceiving")]
        public static string ChanceReceivingFormat1Raw => Get("ChanceReceiving");
        [BindingMember(nameof(ChangePassword))]
        public static LocalizedString ChangePassword => LocalizedString.FromResource(nameof(ChangePassword));
        [BindingMember(nameof(ChangePassword))]
        public static string ChangePasswordRaw => Get(nameof(ChangePassword));
        [BindingMember(nameof(CHFCoinName))]
        public static LocalizedString CHFCoinName => LocalizedString.FromResource(nameof(CHFCoinName));
        [BindingMember(nameof(CHFCoinName))]
        public static string CHFCoinNameRaw => Get(nameof(CHFCoinName));
        [BindingMember(nameof(CirculatingSupply))]
        public static LocalizedString CirculatingSupply => LocalizedString.FromResource(nameof(CirculatingSupply));
        [BindingMember(nameof(CirculatingSupply))]
        public static string CirculatingSupplyRaw => Get(nameof(CirculatingSupply));
        /// <summary>
        /// Claim is keyed "Claim", separate from ClaimFormat1 further down, which keeps its suffix
        /// in the key. The two do not share text unless both resource entries hold the same value.
        /// </summary>
        [BindingMember(nameof(Claim))]
        public static LocalizedString Claim => LocalizedString.FromResource(nameof(Claim));
        [BindingMember(nameof(Claim))]
        public static string ClaimRaw => Get(nameof(Claim));
        [BindingMember(nameof(ClaimCompleteInfo))]
        public static LocalizedString ClaimCompleteInfo => LocalizedString.FromResource(nameof(ClaimCompleteInfo));
        [BindingMember(nameof(ClaimCompleteInfo))]
        public static string ClaimCompleteInfoRaw => Get(nameof(ClaimCompleteInfo));
        [BindingMember(nameof(ClaimedSuccessfully))]
        public static LocalizedString ClaimedSuccessfully => LocalizedString.FromResource(nameof(ClaimedSuccessfully));
        [BindingMember(nameof(ClaimedSuccessfully))]
        public static string ClaimedSuccessfullyRaw => Get(nameof(ClaimedSuccessfully));
        /// <summary>
        /// The literal key "ClaimedSuccessfullyText" differs from the ClaimedSuccessfully key just
        /// above. The Format1 suffix exists only on the property names here, not on the key.
        /// </summary>
        [BindingMember("ClaimedSuccessfullyText")]
        public static LocalizedString ClaimedSuccessfullyTextFormat1 => LocalizedString.FromResource("ClaimedSuccessfullyText");
        [BindingMember("ClaimedSuccessfullyText")]
        public static string ClaimedSuccessfullyTextFormat1Raw => Get("ClaimedSuccessfullyText");
        /// <summary>
        /// This pair also uses a literal key. "ClaimENJText" sorts after "ClaimedSuccessfullyText"
        /// because the comparison ignores case, and "claimen" follows "claimed".
        /// </summary>
        [BindingMember("ClaimENJText")]
        public static LocalizedString ClaimENJTextFormat1 => LocalizedString.FromResource("ClaimENJText");
        [BindingMember("ClaimENJText")]
        public static string ClaimENJTextFormat1Raw => Get("ClaimENJText");
        [BindingMember(nameof(ClaimENJWarning))]
        public static LocalizedString ClaimENJWarning => LocalizedString.FromResource(nameof(ClaimENJWarning));
        [BindingMember(nameof(ClaimENJWarning))]
        public static string ClaimENJWarningRaw => Get(nameof(ClaimENJWarning));
        [BindingMember(nameof(ClaimExistingNFT))]
        public static LocalizedString ClaimExistingNFT => LocalizedString.FromResource(nameof(ClaimExistingNFT));
        [BindingMember(nameof(ClaimExistingNFT))]
        public static string ClaimExistingNFTRaw => Get(nameof(ClaimExistingNFT));
        /// <summary>
        /// Unlike the literal-keyed Format1 members, this pair uses nameof. The key passed to
        /// FromResource and Get is therefore "ClaimFormat1", suffix included. The resource entry
        /// must carry that full name, or this pair reads a different key from the one intended.
        /// </summary>
        [BindingMember(nameof(ClaimFormat1))]
        public static LocalizedString ClaimFormat1 => LocalizedString.FromResource(nameof(ClaimFormat1));
        /// <summary>
        /// Get receives "ClaimFormat1" here, matching the LocalizedString member above. Because
        /// both use nameof, renaming either property changes that member's key independently of the
        /// other.
        /// </summary>
        [BindingMember(nameof(ClaimFormat1))]
        public static string ClaimFormat1Raw => Get(nameof(ClaimFormat1));
        [BindingMember(nameof(ClaimInfo))]
        public static LocalizedString ClaimInfo => LocalizedString.FromResource(nameof(ClaimInfo));
        [BindingMember(nameof(ClaimInfo))]
        public static string ClaimInfoRaw => Get(nameof(ClaimInfo));
        [BindingMember(nameof(ClaimingComplete))]
        public static LocalizedString ClaimingComplete => LocalizedString.FromResource(nameof(ClaimingComplete));
        [BindingMember(nameof(ClaimingComplete))]
        public static string ClaimingCompleteRaw => Get(nameof(ClaimingComplete));
        /// <summary>
        /// ClaimInProgress follows ClaimingComplete because, without case, "claiming" precedes
        /// "claiminp". ClaimInfo comes earlier still because "claiminf" precedes both.
        /// </summary>
        [BindingMember(nameof(ClaimInProgress))]
        public static LocalizedString ClaimInProgress => LocalizedString.FromResource(nameof(ClaimInProgress));
        [BindingMember(nameof(ClaimInProgress))]
        public static string ClaimInProgressRaw => Get(nameof(ClaimInProgress));
        [BindingMember(nameof(ClaimInProgressInfo))]
        public static LocalizedString ClaimInProgressInfo => LocalizedString.FromResource(nameof(ClaimInProgressInfo));
        [BindingMember(nameof(ClaimInProgressInfo))]
        public static string ClaimInProgressInfoRaw => Get(nameof(ClaimInProgressInfo));
        [BindingMember(nameof(ClaimReward))]
        public static LocalizedString ClaimReward => LocalizedString.FromResource(nameof(ClaimReward));
        [BindingMember(nameof(ClaimReward))]
        public static string ClaimRewardRaw => Get(nameof(ClaimReward));
        /// <summary>
        /// CLPCoinName comes after ClaimReward because "cla" sorts before "clp". The currency
        /// entries are therefore spread through the list by spelling rather than grouped together.
        /// </summary>
        [BindingMember(nameof(CLPCoinName))]
        public static LocalizedString CLPCoinName => LocalizedString.FromResource(nameof(CLPCoinName));
        [BindingMember(nameof(CLPCoinName))]
        public static string CLPCoinNameRaw => Get(nameof(CLPCoinName));
        [BindingMember(nameof(CNYCoinName))]
        public static LocalizedString CNYCoinName => LocalizedString.FromResource(nameof(CNYCoinName));
        [BindingMember(nameof(CNYCoinName))]
        public static string CNYCoinNameRaw => Get(nameof(CNYCoinName));
        [BindingMember(nameof(Collectibles))]
        public static LocalizedString Collectibles => LocalizedString.FromResource(nameof(Collectibles));
        [BindingMember(nameof(Collectibles))]
        public static string CollectiblesRaw => Get(nameof(Collectibles));
        [BindingMember(nameof(Collections))]
        public static LocalizedString Collections => LocalizedString.FromResource(nameof(Collections));
        [BindingMember(nameof(Collections))]
        public static string CollectionsRaw => Get(nameof(Collections));
        [BindingMember(nameof(Commission))]
        public static LocalizedString Commission => LocalizedString.FromResource(nameof(Commission));
        [BindingMember(nameof(Commission))]
        public static string CommissionRaw => Get(nameof(Commission));
        [BindingMember(nameof(Confirm))]
        public static LocalizedString Confirm => LocalizedString.FromResource(nameof(Confirm));
        [BindingMember(nameof(Confirm))]
        public static string ConfirmRaw => Get(nameof(Confirm));
        /// <summary>
        /// As with ClaimFormat1, nameof puts the suffix into the key, so this pair looks up
        /// "ConfirmationsFormat1" and not "Confirmations".
        /// </summary>
        [BindingMember(nameof(ConfirmationsFormat1))]
        public static LocalizedString ConfirmationsFormat1 => LocalizedString.FromResource(nameof(ConfirmationsFormat1));
        [BindingMember(nameof(ConfirmationsFormat1))]
        public static string ConfirmationsFormat1Raw => Get(nameof(ConfirmationsFormat1));
        [BindingMember(nameof(ConfirmNewPassword))]
        public static LocalizedString ConfirmNewPassword => LocalizedString.FromResource(nameof(ConfirmNewPassword));
        [BindingMember(nameof(ConfirmNewPassword))]
        public static string ConfirmNewPasswordRaw => Get(nameof(ConfirmNewPassword));
        [BindingMember(nameof(ConfirmPassword))]
        public static LocalizedString ConfirmPassword => LocalizedString.FromResource(nameof(ConfirmPassword));
        [BindingMember(nameof(ConfirmPassword))]
        public static string ConfirmPasswordRaw => Get(nameof(ConfirmPassword));
        /// <summary>
        /// ConfirmPassword precedes ConfirmPayment because "confirmpas" sorts before "confirmpay".
        /// ConfirmNewPassword comes earlier still because "confirmn" precedes "confirmp".
        /// </summary>
        [BindingMember(nameof(ConfirmPayment))]
        public static LocalizedString ConfirmPayment => LocalizedString.FromResource(nameof(ConfirmPayment));
        [BindingMember(nameof(ConfirmPayment))]
        public static string ConfirmPaymentRaw => Get(nameof(ConfirmPayment));
        [BindingMember(nameof(CongratulationsCopy))]
        public static LocalizedString CongratulationsCopy => LocalizedString.FromResource(nameof(CongratulationsCopy));
        [BindingMember(nameof(CongratulationsCopy))]
        public static string CongratulationsCopyRaw => Get(nameof(CongratulationsCopy));
        [BindingMember(nameof(ConnectTrustInfo))]
        public static LocalizedString ConnectTrustInfo => LocalizedString.FromResource(nameof(ConnectTrustInfo));
        [BindingMember(nameof(ConnectTrustInfo))]
        public static string ConnectTrustInfoRaw => Get(nameof(ConnectTrustInfo));
        [BindingMember(nameof(ContactAddressENS))]
        public static LocalizedString ContactAddressENS => LocalizedString.FromResource(nameof(ContactAddressENS));
        [BindingMember(nameof(ContactAddressENS))]
        public static string ContactAddressENSRaw => Get(nameof(ContactAddressENS));
        [BindingMember(nameof(ContactName))]
        public static LocalizedString ContactName => LocalizedString.FromResource(nameof(ContactName));
        [BindingMember(nameof(ContactName))]
        public static string ContactNameRaw => Get(nameof(ContactName));
        [BindingMember(nameof(ContactNameExample))]
        public static LocalizedString ContactNameExample => LocalizedString.FromResource(nameof(ContactNameExample));
        [BindingMember(nameof(ContactNameExample))]
        public static string ContactNameExampleRaw => Get(nameof(ContactNameExample));
        /// <summary>
        /// Contacts follows ContactNameExample because "contactn" sorts before "contacts".
        /// ContactsDescription then follows as an extension of "Contacts".
        /// </summary>
        [BindingMember(nameof(Contacts))]
        public static LocalizedString Contacts => LocalizedString.FromResource(nameof(Contacts));
        [BindingMember(nameof(Contacts))]
        public static string ContactsRaw => Get(nameof(Contacts));
        [BindingMember(nameof(ContactsDescription))]
        public static LocalizedString ContactsDescription => LocalizedString.FromResource(nameof(ContactsDescription));
        [BindingMember(nameof(ContactsDescription))]
        public static string ContactsDescriptionRaw => Get(nameof(ContactsDescription));
        [BindingMember(nameof(Continue))]
        public static LocalizedString Continue => LocalizedString.FromResource(nameof(Continue));
        [BindingMember(nameof(Continue))]
        public static string ContinueRaw => Get(nameof(Continue));
        [BindingMember(nameof(ContractAddress))]
        public static LocalizedString ContractAddress => LocalizedString.FromResource(nameof(ContractAddress));
        [BindingMember(nameof(ContractAddress))]
        public static string ContractAddressRaw => Get(nameof(ContractAddress));
        /// <summary>
        /// ContractExe is looked up under exactly that key. Like every nameof key here, it is
        /// case-sensitive text produced at compile time from the property name.
        /// </summary>
        [BindingMember(nameof(ContractExe))]
        public static LocalizedString ContractExe => LocalizedString.FromResource(nameof(ContractExe));
        [BindingMember(nameof(ContractExe))]
        public static string ContractExeRaw => Get(nameof(ContractExe));
        /// <summary>
        /// COPCoinName sorts between ContractExe and Copy when case is ignored, since "contr"
        /// precedes "copc" and "copc" precedes "copy".
        /// </summary>
        [BindingMember(nameof(COPCoinName))]
        public static LocalizedString COPCoinName => LocalizedString.FromResource(nameof(COPCoinName));
        [BindingMember(nameof(COPCoinName))]
        public static string COPCoinNameRaw => Get(nameof(COPCoinName));
        [BindingMember(nameof(Copy))]
        public static LocalizedString Copy => LocalizedString.FromResource(nameof(Copy));
        [BindingMember(nameof(Copy))]
        public static string CopyRaw => Get(nameof(Copy));
        [BindingMember(nameof(Cost))]
        public static LocalizedString Cost => LocalizedString.FromResource(nameof(Cost));
        [BindingMember(nameof(Cost))]
        public static string CostRaw => Get(nameof(Cost));
        [BindingMember(nameof(Country))]
        public static LocalizedString Country => LocalizedString.FromResource(nameof(Country));
        [BindingMember(nameof(Country))]
        public static string CountryRaw => Get(nameof(Country));
        [BindingMember(nameof(CreateWallet))]
        public static LocalizedString CreateWallet => LocalizedString.FromResource(nameof(CreateWallet));
        [BindingMember(nameof(CreateWallet))]
        public static string CreateWalletRaw => Get(nameof(CreateWallet));
        /// <summary>
        /// CreatingWallet follows CreateWallet because "createw" precedes "creatin".
        /// CreatorRoyalties comes after both because "creatin" precedes "creato".
        /// </summary>
        [BindingMember(nameof(CreatingWallet))]
        public static LocalizedString CreatingWallet => LocalizedString.FromResource(nameof(CreatingWallet));
        [BindingMember(nameof(CreatingWallet))]
        public static string CreatingWalletRaw => Get(nameof(CreatingWallet));
        [BindingMember(nameof(CreatingWalletProgress))]
        public static LocalizedString CreatingWalletProgress => LocalizedString.FromResource(nameof(CreatingWalletProgress));
        [BindingMember(nameof(CreatingWalletProgress))]
        public static string CreatingWalletProgressRaw => Get(nameof(CreatingWalletProgress));
        [BindingMember(nameof(CreatorRoyalties))]
        public static LocalizedString CreatorRoyalties => LocalizedString.FromResource(nameof(CreatorRoyalties));
        [BindingMember(nameof(CreatorRoyalties))]
        public static string CreatorRoyaltiesRaw => Get(nameof(CreatorRoyalties));
        /// <summary>
        /// The final pair keeps the standard shape. A new key goes in as a LocalizedString member
        /// and a Raw string member, both tagged with the same BindingMember name, at the spot its
        /// spelling takes in the order.
        /// </summary>
        [BindingMember(nameof(CryptoCurrency))]
        public static LocalizedString CryptoCurrency => LocalizedString.FromResource(nameof(CryptoCurrency));
        [BindingMember(nameof(CryptoCurrency))]
        public static string CryptoCurrencyRaw => Get(nameof(CryptoCurrency));
    }
}
