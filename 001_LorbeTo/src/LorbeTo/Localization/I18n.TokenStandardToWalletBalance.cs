/*
 * Exposes localized UI text to data bindings as static properties of the partial I18n class, one
 * resource key at a time. Nearly every key gets two read-only properties: one returns
 * LocalizedString.FromResource(key), and the other, whose name ends in Raw, returns the plain
 * string from Get(key). Both members of a pair carry a BindingMember attribute with that same key,
 * so a binding can reach either form through one name. Every property is expression-bodied, so
 * each read calls FromResource or Get again and nothing is cached at this level. No fields are
 * declared here; all state lives behind FromResource and Get.
 */
using VelvoTix.Bindings.Attributes;

namespace LorbeTo.Localization;

internal partial class I18n
{
    /// <summary>
    /// TokenMigration is the only key in this list with just a Raw accessor, so callers who need a
    /// LocalizedString for it cannot get one from these members; adding one means writing a
    /// property that calls LocalizedString.FromResource("TokenMigration") and giving it the same
    /// attribute.
    /// </summary>
    [BindingMember("TokenMigration")]
    public static string TokenMigrationRaw => Get("TokenMigration");

    /// <summary>
    /// Each key literal appears three times in a pair: once in the attribute and once in each call.
    /// Because FromResource and Get take the literal, not the property name, a typo or a partial
    /// rename makes the two forms read different entries even though they look paired.
    /// </summary>
    [BindingMember("TokenStandard")]
    public static LocalizedString TokenStandard => LocalizedString.FromResource("TokenStandard");

    /// <summary>
    /// The binding name comes from the attribute argument, not from the identifier. So
    /// TokenStandardRaw is still bound as "TokenStandard", and the Raw suffix exists only for C#
    /// callers.
    /// </summary>
    [BindingMember("TokenStandard")]
    public static string TokenStandardRaw => Get("TokenStandard");

    /// <summary>
    /// The Format1 suffix is part of the C# identifier only. The attribute and both lookups still
    /// use "TokenTransferred", so searching the resource data for "TokenTransferredFormat1" finds
    /// nothing.
    /// </summary>
    [BindingMember("TokenTransferred")]
    public static LocalizedString TokenTransferredFormat1 => LocalizedString.FromResource("TokenTransferred");

    /// <summary>
    /// Like its partner above, this Raw member keeps the short key "TokenTransferred" in both the
    /// attribute and the Get call, so the two properties always resolve the same entry.
    /// </summary>
    [BindingMember("TokenTransferred")]
    public static string TokenTransferredFormat1Raw => Get("TokenTransferred");

    /// <summary>
    /// "Total" is a key of its own, and the Total-prefixed keys below are separate entries. Lookups
    /// take the whole literal, so a shared prefix does not link any of them.
    /// </summary>
    [BindingMember("Total")]
    public static LocalizedString Total => LocalizedString.FromResource("Total");

    [BindingMember("Total")]
    public static string TotalRaw => Get("Total");

    /// <summary>
    /// TotalCustomFee and TransactionFee further down are unrelated keys. Editing the text of one
    /// leaves the other unchanged.
    /// </summary>
    [BindingMember("TotalCustomFee")]
    public static LocalizedString TotalCustomFee => LocalizedString.FromResource("TotalCustomFee");

    [BindingMember("TotalCustomFee")]
    public static string TotalCustomFeeRaw => Get("TotalCustomFee");

    [BindingMember("TotalEarned")]
    public static LocalizedString TotalEarned => LocalizedString.FromResource("TotalEarned");

    [BindingMember("TotalEarned")]
    public static string TotalEarnedRaw => Get("TotalEarned");

    [BindingMember("TotalFloorValue")]
    public static LocalizedString TotalFloorValue => LocalizedString.FromResource("TotalFloorValue");

    [BindingMember("TotalFloorValue")]
    public static string TotalFloorValueRaw => Get("TotalFloorValue");

    [BindingMember("TotalStaked")]
    public static LocalizedString TotalStaked => LocalizedString.FromResource("TotalStaked");

    [BindingMember("TotalStaked")]
    public static string TotalStakedRaw => Get("TotalStaked");

    [BindingMember("TotalSupply")]
    public static LocalizedString TotalSupply => LocalizedString.FromResource("TotalSupply");

    [BindingMember("TotalSupply")]
    public static string TotalSupplyRaw => Get("TotalSupply");

    /// <summary>
    /// The key is the literal "TotalSupplyCir", spelled exactly as written, distinct from
    /// "TotalSupply" above. Both properties must keep this spelling to hit the same entry.
    /// </summary>
    [BindingMember("TotalSupplyCir")]
    public static LocalizedString TotalSupplyCir => LocalizedString.FromResource("TotalSupplyCir");

    [BindingMember("TotalSupplyCir")]
    public static string TotalSupplyCirRaw => Get("TotalSupplyCir");

    /// <summary>
    /// The underscore is kept in the key, the binding name and the property name. Renaming the
    /// property to drop it is safe only if the two literals are left as "TP_Processing".
    /// </summary>
    [BindingMember("TP_Processing")]
    public static LocalizedString TP_Processing => LocalizedString.FromResource("TP_Processing");

    [BindingMember("TP_Processing")]
    public static string TP_ProcessingRaw => Get("TP_Processing");

    [BindingMember("Trader")]
    public static LocalizedString Trader => LocalizedString.FromResource("Trader");

    [BindingMember("Trader")]
    public static string TraderRaw => Get("Trader");

    [BindingMember("TransactionFee")]
    public static LocalizedString TransactionFee => LocalizedString.FromResource("TransactionFee");

    [BindingMember("TransactionFee")]
    public static string TransactionFeeRaw => Get("TransactionFee");

    [BindingMember("TransactionFeeAdvanced")]
    public static LocalizedString TransactionFeeAdvanced => LocalizedString.FromResource("TransactionFeeAdvanced");

    [BindingMember("TransactionFeeAdvanced")]
    public static string TransactionFeeAdvancedRaw => Get("TransactionFeeAdvanced");

    [BindingMember("TransComplete")]
    public static LocalizedString TransComplete => LocalizedString.FromResource("TransComplete");

    [BindingMember("TransComplete")]
    public static string TransCompleteRaw => Get("TransComplete");

    /// <summary>
    /// The key literal matches the identifier exactly, as in most pairs. That lets a search for
    /// either name find the attribute, the lookup and any C# usage together.
    /// </summary>
    [BindingMember("TransCoveredBySelnerex")]
    public static LocalizedString TransCoveredBySelnerex => LocalizedString.FromResource("TransCoveredBySelnerex");

    [BindingMember("TransCoveredBySelnerex")]
    public static string TransCoveredBySelnerexRaw => Get("TransCoveredBySelnerex");

    /// <summary>
    /// "Transfer", "Transferable", "Transfers" and the longer Transfer keys below are separate
    /// entries. Each lookup passes its full literal, so a shared prefix gives no fallback from one
    /// to another.
    /// </summary>
    [BindingMember("Transfer")]
    public static LocalizedString Transfer => LocalizedString.FromResource("Transfer");

    [BindingMember("Transfer")]
    public static string TransferRaw => Get("Transfer");

    [BindingMember("Transferable")]
    public static LocalizedString Transferable => LocalizedString.FromResource("Transferable");

    [BindingMember("Transferable")]
    public static string TransferableRaw => Get("Transferable");

    [BindingMember("TransferDetails")]
    public static LocalizedString TransferDetails => LocalizedString.FromResource("TransferDetails");

    [BindingMember("TransferDetails")]
    public static string TransferDetailsRaw => Get("TransferDetails");

    [BindingMember("Transfers")]
    public static LocalizedString Transfers => LocalizedString.FromResource("Transfers");

    [BindingMember("Transfers")]
    public static string TransfersRaw => Get("Transfers");

    [BindingMember("TransferSuccessCopy")]
    public static LocalizedString TransferSuccessCopy => LocalizedString.FromResource("TransferSuccessCopy");

    [BindingMember("TransferSuccessCopy")]
    public static string TransferSuccessCopyRaw => Get("TransferSuccessCopy");

    [BindingMember("TransferToSingle")]
    public static LocalizedString TransferToSingle => LocalizedString.FromResource("TransferToSingle");

    [BindingMember("TransferToSingle")]
    public static string TransferToSingleRaw => Get("TransferToSingle");

    [BindingMember("TrustWarning")]
    public static LocalizedString TrustWarning => LocalizedString.FromResource("TrustWarning");

    [BindingMember("TrustWarning")]
    public static string TrustWarningRaw => Get("TrustWarning");

    [BindingMember("TryAgain")]
    public static LocalizedString TryAgain => LocalizedString.FromResource("TryAgain");

    [BindingMember("TryAgain")]
    public static string TryAgainRaw => Get("TryAgain");

    /// <summary>
    /// Inside I18n the simple name Type now resolves to this static property before System.Type,
    /// because member lookup checks the class first. Code added to any part of this class must
    /// write System.Type in full when it means the reflection type.
    /// </summary>
    [BindingMember("Type")]
    public static LocalizedString Type => LocalizedString.FromResource("Type");

    [BindingMember("Type")]
    public static string TypeRaw => Get("Type");

    /// <summary>
    /// TypeLinkCode and TypeOrPaste are standalone keys. They have no link to the Type property
    /// above beyond the shared prefix in their names.
    /// </summary>
    [BindingMember("TypeLinkCode")]
    public static LocalizedString TypeLinkCode => LocalizedString.FromResource("TypeLinkCode");

    [BindingMember("TypeLinkCode")]
    public static string TypeLinkCodeRaw => Get("TypeLinkCode");

    /// <summary>
    /// The entries are roughly sorted by key, but TypeOrPaste sits after the Unavail pairs. Search
    /// for the key string rather than rely on position when looking for an entry or checking for
    /// duplicates.
    /// </summary>
    [BindingMember("Unavailable")]
    public static LocalizedString Unavailable => LocalizedString.FromResource("Unavailable");

    [BindingMember("Unavailable")]
    public static string UnavailableRaw => Get("Unavailable");

    [BindingMember("UnavailPoolTooltip")]
    public static LocalizedString UnavailPoolTooltip => LocalizedString.FromResource("UnavailPoolTooltip");

    [BindingMember("UnavailPoolTooltip")]
    public static string UnavailPoolTooltipRaw => Get("UnavailPoolTooltip");

    /// <summary>
    /// This pair follows the same rule as the rest: attribute, FromResource and Get all take
    /// "TypeOrPaste". It is only its position in the list that differs.
    /// </summary>
    [BindingMember("TypeOrPaste")]
    public static LocalizedString TypeOrPaste => LocalizedString.FromResource("TypeOrPaste");

    [BindingMember("TypeOrPaste")]
    public static string TypeOrPasteRaw => Get("TypeOrPaste");

    [BindingMember("UnlinkApp")]
    public static LocalizedString UnlinkApp => LocalizedString.FromResource("UnlinkApp");

    [BindingMember("UnlinkApp")]
    public static string UnlinkAppRaw => Get("UnlinkApp");

    [BindingMember("UnlinkProject")]
    public static LocalizedString UnlinkProject => LocalizedString.FromResource("UnlinkProject");

    [BindingMember("UnlinkProject")]
    public static string UnlinkProjectRaw => Get("UnlinkProject");

    /// <summary>
    /// This key and its properties start with a lowercase letter, unlike the others. C# identifiers
    /// are case-sensitive, so callers must write unlockedCode and unlockedCodeRaw exactly. The
    /// literal passed to both lookups is the lowercase "unlockedCode".
    /// </summary>
    [BindingMember("unlockedCode")]
    public static LocalizedString unlockedCode => LocalizedString.FromResource("unlockedCode");

    [BindingMember("unlockedCode")]
    public static string unlockedCodeRaw => Get("unlockedCode");

    /// <summary>
    /// UnlockWallet, UnlockWalletWith and UnlockWalletWithInfo are three independent keys. Each
    /// pair below repeats its own full literal, so changing one leaves the others' text alone.
    /// </summary>
    [BindingMember("UnlockWallet")]
    public static LocalizedString UnlockWallet => LocalizedString.FromResource("UnlockWallet");

    [BindingMember("UnlockWallet")]
    public static string UnlockWalletRaw => Get("UnlockWallet");

    [BindingMember("UnlockWalletWith")]
    public static LocalizedString UnlockWalletWith => LocalizedString.FromResource("UnlockWalletWith");

    [BindingMember("UnlockWalletWith")]
    public static string UnlockWalletWithRaw => Get("UnlockWalletWith");

    [BindingMember("UnlockWalletWithInfo")]
    public static LocalizedString UnlockWalletWithInfo => LocalizedString.FromResource("UnlockWalletWithInfo");

    [BindingMember("UnlockWalletWithInfo")]
    public static string UnlockWalletWithInfoRaw => Get("UnlockWalletWithInfo");

    [BindingMember("UnlockWithPassword")]
    public static LocalizedString UnlockWithPassword => LocalizedString.FromResource("UnlockWithPassword");

    [BindingMember("UnlockWithPassword")]
    public static string UnlockWithPasswordRaw => Get("UnlockWithPassword");

    [BindingMember("USDCoinName")]
    public static LocalizedString USDCoinName => LocalizedString.FromResource("USDCoinName");

    [BindingMember("USDCoinName")]
    public static string USDCoinNameRaw => Get("USDCoinName");

    /// <summary>
    /// As with the other FormatN members, the suffix is dropped from the key: the attribute and
    /// both lookups use "UseMinCharactersFormat1" here only because that literal itself ends in
    /// Format1.
    /// </summary>
    [BindingMember("UseMinCharactersFormat1")]
    public static LocalizedString UseMinCharactersFormat1 => LocalizedString.FromResource("UseMinCharactersFormat1");

    [BindingMember("UseMinCharactersFormat1")]
    public static string UseMinCharactersFormat1Raw => Get("UseMinCharactersFormat1");

    /// <summary>
    /// The static property is named Value, which is legal here because value is a keyword only
    /// inside property setters. Each read re-evaluates FromResource("Value").
    /// </summary>
    [BindingMember("Value")]
    public static LocalizedString Value => LocalizedString.FromResource("Value");

    [BindingMember("Value")]
    public static string ValueRaw => Get("Value");

    [BindingMember("VerificationCode")]
    public static LocalizedString VerificationCode => LocalizedString.FromResource("VerificationCode");

    [BindingMember("VerificationCode")]
    public static string VerificationCodeRaw => Get("VerificationCode");

    [BindingMember("VerificationCodeField")]
    public static LocalizedString VerificationCodeField => LocalizedString.FromResource("VerificationCodeField");

    [BindingMember("VerificationCodeField")]
    public static string VerificationCodeFieldRaw => Get("VerificationCodeField");

    /// <summary>
    /// The identifier adds Format1, but the key stays "VerificationDetailInfo". This is a different
    /// entry from "VerificationDetails" two pairs below.
    /// </summary>
    [BindingMember("VerificationDetailInfo")]
    public static LocalizedString VerificationDetailInfoFormat1 => LocalizedString.FromResource("VerificationDetailInfo");

    [BindingMember("VerificationDetailInfo")]
    public static string VerificationDetailInfoFormat1Raw => Get("VerificationDetailInfo");

    [BindingMember("VerificationDetails")]
    public static LocalizedString VerificationDetails => LocalizedString.FromResource("VerificationDetails");

    [BindingMember("VerificationDetails")]
    public static string VerificationDetailsRaw => Get("VerificationDetails");

    /// <summary>
    /// The C# name carries Format1 while the key and binding name are "VerificationInfoText". Code
    /// and resource data therefore use different names for the same text.
    /// </summary>
    [BindingMember("VerificationInfoText")]
    public static LocalizedString VerificationInfoTextFormat1 => LocalizedString.FromResource("VerificationInfoText");

    [BindingMember("VerificationInfoText")]
    public static string VerificationInfoTextFormat1Raw => Get("VerificationInfoText");

    [BindingMember("VerificationNumber")]
    public static LocalizedString VerificationNumber => LocalizedString.FromResource("VerificationNumber");

    [BindingMember("VerificationNumber")]
    public static string VerificationNumberRaw => Get("VerificationNumber");

    [BindingMember("VerifiedAccount")]
    public static LocalizedString VerifiedAccount => LocalizedString.FromResource("VerifiedAccount");

    [BindingMember("VerifiedAccount")]
    public static string VerifiedAccountRaw => Get("VerifiedAccount");

    /// <summary>
    /// VerifiedCollectionFormat1 reads the entry "VerifiedCollection"; the suffix appears only in
    /// code and not in the attribute.
    /// </summary>
    [BindingMember("VerifiedCollection")]
    public static LocalizedString VerifiedCollectionFormat1 => LocalizedString.FromResource("VerifiedCollection");

    [BindingMember("VerifiedCollection")]
    public static string VerifiedCollectionFormat1Raw => Get("VerifiedCollection");

    /// <summary>
    /// "Verify" and the many Verify-prefixed keys below are all separate entries with one pair of
    /// properties each. No lookup falls back from a longer key to "Verify".
    /// </summary>
    [BindingMember("Verify")]
    public static LocalizedString Verify => LocalizedString.FromResource("Verify");

    [BindingMember("Verify")]
    public static string VerifyRaw => Get("Verify");

    [BindingMember("VerifyBackup")]
    public static LocalizedString VerifyBackup => LocalizedString.FromResource("VerifyBackup");

    [BindingMember("VerifyBackup")]
    public static string VerifyBackupRaw => Get("VerifyBackup");

    [BindingMember("VerifyClaim")]
    public static LocalizedString VerifyClaim => LocalizedString.FromResource("VerifyClaim");

    [BindingMember("VerifyClaim")]
    public static string VerifyClaimRaw => Get("VerifyClaim");

    [BindingMember("VerifyCreate")]
    public static LocalizedString VerifyCreate => LocalizedString.FromResource("VerifyCreate");

    [BindingMember("VerifyCreate")]
    public static string VerifyCreateRaw => Get("VerifyCreate");

    [BindingMember("VerifyCreation")]
    public static LocalizedString VerifyCreation => LocalizedString.FromResource("VerifyCreation");

    [BindingMember("VerifyCreation")]
    public static string VerifyCreationRaw => Get("VerifyCreation");

    [BindingMember("VerifyImport")]
    public static LocalizedString VerifyImport => LocalizedString.FromResource("VerifyImport");

    [BindingMember("VerifyImport")]
    public static string VerifyImportRaw => Get("VerifyImport");

    [BindingMember("VerifyMelt")]
    public static LocalizedString VerifyMelt => LocalizedString.FromResource("VerifyMelt");

    [BindingMember("VerifyMelt")]
    public static string VerifyMeltRaw => Get("VerifyMelt");

    [BindingMember("VerifyMigration")]
    public static LocalizedString VerifyMigration => LocalizedString.FromResource("VerifyMigration");

    [BindingMember("VerifyMigration")]
    public static string VerifyMigrationRaw => Get("VerifyMigration");

    /// <summary>
    /// Here the identifier ends in Format6 while the key is "VerifyMigrationMsg". It is separate
    /// from the "VerifyMigration" pair just above, even though the names share a prefix.
    /// </summary>
    [BindingMember("VerifyMigrationMsg")]
    public static LocalizedString VerifyMigrationMsgFormat6 => LocalizedString.FromResource("VerifyMigrationMsg");

    [BindingMember("VerifyMigrationMsg")]
    public static string VerifyMigrationMsgFormat6Raw => Get("VerifyMigrationMsg");

    [BindingMember("VerifyMove")]
    public static LocalizedString VerifyMove => LocalizedString.FromResource("VerifyMove");

    [BindingMember("VerifyMove")]
    public static string VerifyMoveRaw => Get("VerifyMove");

    /// <summary>
    /// The key is the full literal "VerifyPasswordToImport", unrelated to "VerifyImport" above it.
    /// Both forms of this pair must keep this exact spelling.
    /// </summary>
    [BindingMember("VerifyPasswordToImport")]
    public static LocalizedString VerifyPasswordToImport => LocalizedString.FromResource("VerifyPasswordToImport");

    [BindingMember("VerifyPasswordToImport")]
    public static string VerifyPasswordToImportRaw => Get("VerifyPasswordToImport");

    [BindingMember("VerifySend")]
    public static LocalizedString VerifySend => LocalizedString.FromResource("VerifySend");

    [BindingMember("VerifySend")]
    public static string VerifySendRaw => Get("VerifySend");

    [BindingMember("VerifySwap")]
    public static LocalizedString VerifySwap => LocalizedString.FromResource("VerifySwap");

    [BindingMember("VerifySwap")]
    public static string VerifySwapRaw => Get("VerifySwap");

    [BindingMember("VerifyTeleport")]
    public static LocalizedString VerifyTeleport => LocalizedString.FromResource("VerifyTeleport");

    [BindingMember("VerifyTeleport")]
    public static string VerifyTeleportRaw => Get("VerifyTeleport");

    [BindingMember("VerifyYourNumber")]
    public static LocalizedString VerifyYourNumber => LocalizedString.FromResource("VerifyYourNumber");

    [BindingMember("VerifyYourNumber")]
    public static string VerifyYourNumberRaw => Get("VerifyYourNumber");

    [BindingMember("ViewDetails")]
    public static LocalizedString ViewDetails => LocalizedString.FromResource("ViewDetails");

    [BindingMember("ViewDetails")]
    public static string ViewDetailsRaw => Get("ViewDetails");

    /// <summary>
    /// The key literal matches the identifier, like the neighbouring View-prefixed pairs. Each of
    /// them reads its own entry through FromResource or Get.
    /// </summary>
    [BindingMember("ViewEtherscan")]
    public static LocalizedString ViewEtherscan => LocalizedString.FromResource("ViewEtherscan");

    [BindingMember("ViewEtherscan")]
    public static string ViewEtherscanRaw => Get("ViewEtherscan");

    [BindingMember("ViewItemOnNFT")]
    public static LocalizedString ViewItemOnNFT => LocalizedString.FromResource("ViewItemOnNFT");

    [BindingMember("ViewItemOnNFT")]
    public static string ViewItemOnNFTRaw => Get("ViewItemOnNFT");

    [BindingMember("ViewOnSelnerexX")]
    public static LocalizedString ViewOnSelnerexX => LocalizedString.FromResource("ViewOnSelnerexX");

    [BindingMember("ViewOnSelnerexX")]
    public static string ViewOnSelnerexXRaw => Get("ViewOnSelnerexX");

    [BindingMember("ViewProject")]
    public static LocalizedString ViewProject => LocalizedString.FromResource("ViewProject");

    [BindingMember("ViewProject")]
    public static string ViewProjectRaw => Get("ViewProject");

    [BindingMember("ViewWalletBalance")]
    public static LocalizedString ViewWalletBalance => LocalizedString.FromResource("ViewWalletBalance");

    [BindingMember("ViewWalletBalance")]
    public static string ViewWalletBalanceRaw => Get("ViewWalletBalance");

    [BindingMember("VisitOfficialWebsite")]
    public static LocalizedString VisitOfficialWebsite => LocalizedString.FromResource("VisitOfficialWebsite");

    [BindingMember("VisitOfficialWebsite")]
    public static string VisitOfficialWebsiteRaw => Get("VisitOfficialWebsite");

    [BindingMember("VisualTapOn")]
    public static LocalizedString VisualTapOn => LocalizedString.FromResource("VisualTapOn");

    [BindingMember("VisualTapOn")]
    public static string VisualTapOnRaw => Get("VisualTapOn");

    [BindingMember("Volume")]
    public static LocalizedString Volume => LocalizedString.FromResource("Volume");

    [BindingMember("Volume")]
    public static string VolumeRaw => Get("Volume");

    /// <summary>
    /// VRecoveryPhrase is used exactly as spelled in the identifier, the attribute and both
    /// lookups. Renaming any one of them splits the pair.
    /// </summary>
    [BindingMember("VRecoveryPhrase")]
    public static LocalizedString VRecoveryPhrase => LocalizedString.FromResource("VRecoveryPhrase");

    [BindingMember("VRecoveryPhrase")]
    public static string VRecoveryPhraseRaw => Get("VRecoveryPhrase");

    /// <summary>
    /// "Wallet" is a separate key from WalletAddress, WalletAddressPlaceholder and WalletBalance
    /// below. Each resolves only its own literal.
    /// </summary>
    [BindingMember("Wallet")]
    public static LocalizedString Wallet => LocalizedString.FromResource("Wallet");

    [BindingMember("Wallet")]
    public static string WalletRaw => Get("Wallet");

    [BindingMember("WalletAddress")]
    public static LocalizedString WalletAddress => LocalizedString.FromResource("WalletAddress");

    [BindingMember("WalletAddress")]
    public static string WalletAddressRaw => Get("WalletAddress");

    [BindingMember("WalletAddressPlaceholder")]
    public static LocalizedString WalletAddressPlaceholder => LocalizedString.FromResource("WalletAddressPlaceholder");

    [BindingMember("WalletAddressPlaceholder")]
    public static string WalletAddressPlaceholderRaw => Get("WalletAddressPlaceholder");

    /// <summary>
    /// The last pair shows the pattern for adding a key. Declare a LocalizedString property calling
    /// FromResource and a Raw string property calling Get with the same literal, and put a
    /// BindingMember attribute with that literal on both.
    /// </summary>
    [BindingMember("WalletBalance")]
    public static LocalizedString WalletBalance => LocalizedString.FromResource("WalletBalance");

    [BindingMember("WalletBalance")]
    public static string WalletBalanceRaw => Get("WalletBalance");
}
