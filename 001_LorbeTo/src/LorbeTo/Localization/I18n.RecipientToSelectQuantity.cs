/*
 * Exposes localized text as static properties of the partial I18n class, with two members per
 * resource key. One member returns a LocalizedString built by LocalizedString.FromResource from
 * the key. Its Raw companion returns the plain string that Get yields for the same key. Both
 * members of a pair carry a BindingMember attribute with the same name, so binding sees one name
 * for the wrapped form and the plain form. Every member is expression-bodied, so each read does a
 * fresh lookup; the file declares no fields and needs no call order.
 */
using System.Diagnostics.CodeAnalysis;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Enums;
using VelvoTix.Extensions;

// ReSharper disable InconsistentNaming

namespace LorbeTo.Localization;

partial class I18n
{
    /// <summary>
    /// The lookup key and binding name come from nameof(RecentlyActive), so they follow that
    /// member's name exactly. This file declares no LocalizedString partner for this key, so only
    /// the plain string form is exposed here.
    /// </summary>
    [BindingMember(nameof(RecentlyActive))]
    public static string RecentlyActiveRaw => Get(nameof(RecentlyActive));

    /// <summary>
    /// The FromResource key is the literal "Recipient", while the attribute and the Raw lookup use
    /// nameof. Renaming this property changes the binding name and the Raw key to the new name but
    /// leaves this key as "Recipient", so the literal must be edited too to keep both forms on one
    /// entry.
    /// </summary>
    [BindingMember(nameof(Recipient))]
    public static LocalizedString Recipient => LocalizedString.FromResource("Recipient");

    /// <summary>
    /// Shares the binding name Recipient with the property above. Get receives "Recipient" through
    /// nameof, so both members read the same entry only while the literal and the member name
    /// agree.
    /// </summary>
    [BindingMember(nameof(Recipient))]
    public static string RecipientRaw => Get(nameof(Recipient));

    /// <summary>
    /// Follows the common pair pattern: a literal key for FromResource and nameof for the
    /// attribute, so the literal and the property name must stay identical.
    /// </summary>
    [BindingMember(nameof(RecoverWalletCopy))]
    public static LocalizedString RecoverWalletCopy => LocalizedString.FromResource("RecoverWalletCopy");

    /// <summary>
    /// Returns the string Get produces at the moment of the read. Because the property has no
    /// backing field, a later read can yield a different value if Get's result changes.
    /// </summary>
    [BindingMember(nameof(RecoverWalletCopy))]
    public static string RecoverWalletCopyRaw => Get(nameof(RecoverWalletCopy));

    [BindingMember(nameof(RecoverYourWallet))]
    public static LocalizedString RecoverYourWallet => LocalizedString.FromResource("RecoverYourWallet");

    [BindingMember(nameof(RecoverYourWallet))]
    public static string RecoverYourWalletRaw => Get(nameof(RecoverYourWallet));

    /// <summary>
    /// The key is the member name as written, "RecoveryPhrase". It is a different entry from the
    /// longer RecoveryPhrase keys that follow, even though they share this prefix.
    /// </summary>
    [BindingMember(nameof(RecoveryPhrase))]
    public static LocalizedString RecoveryPhrase => LocalizedString.FromResource("RecoveryPhrase");

    [BindingMember(nameof(RecoveryPhrase))]
    public static string RecoveryPhraseRaw => Get(nameof(RecoveryPhrase));

    /// <summary>
    /// nameof yields the full member name, so this key keeps the Format1 suffix:
    /// "RecoveryPhraseErrorFormat1". RecoveryPhraseInfoFormat1 below drops that suffix.
    /// </summary>
    [BindingMember(nameof(RecoveryPhraseErrorFormat1))]
    public static LocalizedString RecoveryPhraseErrorFormat1 => LocalizedString.FromResource("RecoveryPhraseErrorFormat1");

    [BindingMember(nameof(RecoveryPhraseErrorFormat1))]
    public static string RecoveryPhraseErrorFormat1Raw => Get(nameof(RecoveryPhraseErrorFormat1));

    /// <summary>
    /// Binding name and resource key are the literal "RecoveryPhraseInfo", not the property name.
    /// Renaming the property therefore leaves both untouched, and code binding by name must use
    /// "RecoveryPhraseInfo".
    /// </summary>
    [BindingMember("RecoveryPhraseInfo")]
    public static LocalizedString RecoveryPhraseInfoFormat1 => LocalizedString.FromResource("RecoveryPhraseInfo");

    /// <summary>
    /// Uses the same literal as its partner. Changing the key means editing the attribute and Get
    /// argument here and the attribute and FromResource argument above, four places in all.
    /// </summary>
    [BindingMember("RecoveryPhraseInfo")]
    public static string RecoveryPhraseInfoFormat1Raw => Get("RecoveryPhraseInfo");

    /// <summary>
    /// Like the Error variant, this member takes its key from nameof, so the key is
    /// "RecoveryPhraseWarningFormat1" with the suffix included.
    /// </summary>
    [BindingMember(nameof(RecoveryPhraseWarningFormat1))]
    public static LocalizedString RecoveryPhraseWarningFormat1 => LocalizedString.FromResource("RecoveryPhraseWarningFormat1");

    [BindingMember(nameof(RecoveryPhraseWarningFormat1))]
    public static string RecoveryPhraseWarningFormat1Raw => Get(nameof(RecoveryPhraseWarningFormat1));

    [BindingMember(nameof(refreshInfoText))]
    public static LocalizedString refreshInfoText => LocalizedString.FromResource("refreshInfoText");

    [BindingMember(nameof(refreshInfoText))]
    public static string refreshInfoTextRaw => Get(nameof(refreshInfoText));

    /// <summary>
    /// Same suffix pattern as RecoveryPhraseInfoFormat1: the key and binding name are
    /// "RefreshText", while the property carries the extra Format1 suffix.
    /// </summary>
    [BindingMember("RefreshText")]
    public static LocalizedString RefreshTextFormat1 => LocalizedString.FromResource("RefreshText");

    /// <summary>
    /// Looks up "RefreshText" through a literal, so renaming this property does not change what Get
    /// receives.
    /// </summary>
    [BindingMember("RefreshText")]
    public static string RefreshTextFormat1Raw => Get("RefreshText");

    [BindingMember(nameof(Reject))]
    public static LocalizedString Reject => LocalizedString.FromResource("Reject");

    [BindingMember(nameof(Reject))]
    public static string RejectRaw => Get(nameof(Reject));

    [BindingMember(nameof(Rejected))]
    public static LocalizedString Rejected => LocalizedString.FromResource("Rejected");

    [BindingMember(nameof(Rejected))]
    public static string RejectedRaw => Get(nameof(Rejected));

    /// <summary>
    /// "Remove" is a separate entry from RemoveAddress, RemoveSale and RemoveWallet below. Each
    /// pair reads only its own key.
    /// </summary>
    [BindingMember(nameof(Remove))]
    public static LocalizedString Remove => LocalizedString.FromResource("Remove");

    [BindingMember(nameof(Remove))]
    public static string RemoveRaw => Get(nameof(Remove));

    [BindingMember(nameof(RemoveAddress))]
    public static LocalizedString RemoveAddress => LocalizedString.FromResource("RemoveAddress");

    [BindingMember(nameof(RemoveAddress))]
    public static string RemoveAddressRaw => Get(nameof(RemoveAddress));

    [BindingMember(nameof(RemoveAddressInfo))]
    public static LocalizedString RemoveAddressInfo => LocalizedString.FromResource("RemoveAddressInfo");

    [BindingMember(nameof(RemoveAddressInfo))]
    public static string RemoveAddressInfoRaw => Get(nameof(RemoveAddressInfo));

    [BindingMember(nameof(RemoveSale))]
    public static LocalizedString RemoveSale => LocalizedString.FromResource("RemoveSale");

    [BindingMember(nameof(RemoveSale))]
    public static string RemoveSaleRaw => Get(nameof(RemoveSale));

    [BindingMember(nameof(RemoveSaleTxt))]
    public static LocalizedString RemoveSaleTxt => LocalizedString.FromResource("RemoveSaleTxt");

    [BindingMember(nameof(RemoveSaleTxt))]
    public static string RemoveSaleTxtRaw => Get(nameof(RemoveSaleTxt));

    [BindingMember(nameof(RemoveWallet))]
    public static LocalizedString RemoveWallet => LocalizedString.FromResource("RemoveWallet");

    [BindingMember(nameof(RemoveWallet))]
    public static string RemoveWalletRaw => Get(nameof(RemoveWallet));

    [BindingMember(nameof(RemoveWalletInfo))]
    public static LocalizedString RemoveWalletInfo => LocalizedString.FromResource("RemoveWalletInfo");

    [BindingMember(nameof(RemoveWalletInfo))]
    public static string RemoveWalletInfoRaw => Get(nameof(RemoveWalletInfo));

    [BindingMember(nameof(RemoveWatchWallet))]
    public static LocalizedString RemoveWatchWallet => LocalizedString.FromResource("RemoveWatchWallet");

    [BindingMember(nameof(RemoveWatchWallet))]
    public static string RemoveWatchWalletRaw => Get(nameof(RemoveWatchWallet));

    /// <summary>
    /// The key keeps the lowercase w in "Watchwallet" exactly as the member is spelled. Matching
    /// the casing of RemoveWatchWallet would change the key this pair reads.
    /// </summary>
    [BindingMember(nameof(RemoveWatchwalletInfo))]
    public static LocalizedString RemoveWatchwalletInfo => LocalizedString.FromResource("RemoveWatchwalletInfo");

    [BindingMember(nameof(RemoveWatchwalletInfo))]
    public static string RemoveWatchwalletInfoRaw => Get(nameof(RemoveWatchwalletInfo));

    [BindingMember(nameof(Rename))]
    public static LocalizedString Rename => LocalizedString.FromResource("Rename");

    [BindingMember(nameof(Rename))]
    public static string RenameRaw => Get(nameof(Rename));

    /// <summary>
    /// The binding name and key are the literal "RequestConnectText", without the Format1 suffix
    /// that the property name carries.
    /// </summary>
    [BindingMember("RequestConnectText")]
    public static LocalizedString RequestConnectTextFormat1 => LocalizedString.FromResource("RequestConnectText");

    /// <summary>
    /// Reads the same literal key as its partner, so both forms stay on one entry even if the
    /// property is renamed.
    /// </summary>
    [BindingMember("RequestConnectText")]
    public static string RequestConnectTextFormat1Raw => Get("RequestConnectText");

    [BindingMember(nameof(Requests))]
    public static LocalizedString Requests => LocalizedString.FromResource("Requests");

    [BindingMember(nameof(Requests))]
    public static string RequestsRaw => Get(nameof(Requests));

    [BindingMember(nameof(RequestSigned))]
    public static LocalizedString RequestSigned => LocalizedString.FromResource("RequestSigned");

    [BindingMember(nameof(RequestSigned))]
    public static string RequestSignedRaw => Get(nameof(RequestSigned));

    [BindingMember(nameof(RequestTransApproval))]
    public static LocalizedString RequestTransApproval => LocalizedString.FromResource("RequestTransApproval");

    [BindingMember(nameof(RequestTransApproval))]
    public static string RequestTransApprovalRaw => Get(nameof(RequestTransApproval));

    [BindingMember(nameof(ResendVerification))]
    public static LocalizedString ResendVerification => LocalizedString.FromResource("ResendVerification");

    [BindingMember(nameof(ResendVerification))]
    public static string ResendVerificationRaw => Get(nameof(ResendVerification));

    /// <summary>
    /// "Reserved", "ReservedBalanceText" and "ReserveValue" are three distinct keys despite similar
    /// names. Each pair resolves only its own entry.
    /// </summary>
    [BindingMember(nameof(Reserved))]
    public static LocalizedString Reserved => LocalizedString.FromResource("Reserved");

    [BindingMember(nameof(Reserved))]
    public static string ReservedRaw => Get(nameof(Reserved));

    [BindingMember(nameof(ReservedBalanceText))]
    public static LocalizedString ReservedBalanceText => LocalizedString.FromResource("ReservedBalanceText");

    [BindingMember(nameof(ReservedBalanceText))]
    public static string ReservedBalanceTextRaw => Get(nameof(ReservedBalanceText));

    /// <summary>
    /// The key and binding name are "ReservedTooltip". The Format1 suffix exists only in the
    /// property name, as with the other literal-keyed members in this file.
    /// </summary>
    [BindingMember("ReservedTooltip")]
    public static LocalizedString ReservedTooltipFormat1 => LocalizedString.FromResource("ReservedTooltip");

    [BindingMember("ReservedTooltip")]
    public static string ReservedTooltipFormat1Raw => Get("ReservedTooltip");

    [BindingMember(nameof(ReserveValue))]
    public static LocalizedString ReserveValue => LocalizedString.FromResource("ReserveValue");

    [BindingMember(nameof(ReserveValue))]
    public static string ReserveValueRaw => Get(nameof(ReserveValue));

    [BindingMember(nameof(ResyncNonce))]
    public static LocalizedString ResyncNonce => LocalizedString.FromResource("ResyncNonce");

    [BindingMember(nameof(ResyncNonce))]
    public static string ResyncNonceRaw => Get(nameof(ResyncNonce));

    [BindingMember(nameof(Reveal))]
    public static LocalizedString Reveal => LocalizedString.FromResource("Reveal");

    [BindingMember(nameof(Reveal))]
    public static string RevealRaw => Get(nameof(Reveal));

    [BindingMember(nameof(RevealCode))]
    public static LocalizedString RevealCode => LocalizedString.FromResource("RevealCode");

    [BindingMember(nameof(RevealCode))]
    public static string RevealCodeRaw => Get(nameof(RevealCode));

    /// <summary>
    /// The key is "RevealcodeWarning" with a lowercase c, unlike the RevealCode pair above. The two
    /// spellings are different keys.
    /// </summary>
    [BindingMember(nameof(RevealcodeWarning))]
    public static LocalizedString RevealcodeWarning => LocalizedString.FromResource("RevealcodeWarning");

    [BindingMember(nameof(RevealcodeWarning))]
    public static string RevealcodeWarningRaw => Get(nameof(RevealcodeWarning));

    [BindingMember(nameof(Revealing))]
    public static LocalizedString Revealing => LocalizedString.FromResource("Revealing");

    [BindingMember(nameof(Revealing))]
    public static string RevealingRaw => Get(nameof(Revealing));

    /// <summary>
    /// Another lowercase name kept as written: nameof passes "revealText", and the FromResource
    /// literal matches it.
    /// </summary>
    [BindingMember(nameof(revealText))]
    public static LocalizedString revealText => LocalizedString.FromResource("revealText");

    [BindingMember(nameof(revealText))]
    public static string revealTextRaw => Get(nameof(revealText));

    [BindingMember(nameof(ReviewLorbeTo))]
    public static LocalizedString ReviewLorbeTo => LocalizedString.FromResource("ReviewLorbeTo");

    [BindingMember(nameof(ReviewLorbeTo))]
    public static string ReviewLorbeToRaw => Get(nameof(ReviewLorbeTo));

    [BindingMember(nameof(RewardOnItsWay))]
    public static LocalizedString RewardOnItsWay => LocalizedString.FromResource("RewardOnItsWay");

    [BindingMember(nameof(RewardOnItsWay))]
    public static string RewardOnItsWayRaw => Get(nameof(RewardOnItsWay));

    /// <summary>
    /// "Sale" and "Sales" are separate keys. Each pair reads its own entry.
    /// </summary>
    [BindingMember(nameof(Sale))]
    public static LocalizedString Sale => LocalizedString.FromResource("Sale");

    [BindingMember(nameof(Sale))]
    public static string SaleRaw => Get(nameof(Sale));

    [BindingMember(nameof(SalePrice))]
    public static LocalizedString SalePrice => LocalizedString.FromResource("SalePrice");

    [BindingMember(nameof(SalePrice))]
    public static string SalePriceRaw => Get(nameof(SalePrice));

    [BindingMember(nameof(Sales))]
    public static LocalizedString Sales => LocalizedString.FromResource("Sales");

    [BindingMember(nameof(Sales))]
    public static string SalesRaw => Get(nameof(Sales));

    /// <summary>
    /// The LocalizedString form is read through LocalizedString.FromResource, while SaveRaw below
    /// goes through Get with the same key. This is the same split every pair in this file uses.
    /// </summary>
    [BindingMember(nameof(Save))]
    public static LocalizedString Save => LocalizedString.FromResource("Save");

    [BindingMember(nameof(Save))]
    public static string SaveRaw => Get(nameof(Save));

    [BindingMember(nameof(SavePasswordSession))]
    public static LocalizedString SavePasswordSession => LocalizedString.FromResource("SavePasswordSession");

    [BindingMember(nameof(SavePasswordSession))]
    public static string SavePasswordSessionRaw => Get(nameof(SavePasswordSession));

    [BindingMember(nameof(SayHello))]
    public static LocalizedString SayHello => LocalizedString.FromResource("SayHello");

    [BindingMember(nameof(SayHello))]
    public static string SayHelloRaw => Get(nameof(SayHello));

    [BindingMember(nameof(ScanBeamText))]
    public static LocalizedString ScanBeamText => LocalizedString.FromResource("ScanBeamText");

    [BindingMember(nameof(ScanBeamText))]
    public static string ScanBeamTextRaw => Get(nameof(ScanBeamText));

    /// <summary>
    /// The key is spelled "ScanQRcode" with a lowercase c, taken verbatim from the member name.
    /// </summary>
    [BindingMember(nameof(ScanQRcode))]
    public static LocalizedString ScanQRcode => LocalizedString.FromResource("ScanQRcode");

    [BindingMember(nameof(ScanQRcode))]
    public static string ScanQRcodeRaw => Get(nameof(ScanQRcode));

    [BindingMember(nameof(ScrollAgainActivity))]
    public static LocalizedString ScrollAgainActivity => LocalizedString.FromResource("ScrollAgainActivity");

    [BindingMember(nameof(ScrollAgainActivity))]
    public static string ScrollAgainActivityRaw => Get(nameof(ScrollAgainActivity));

    [BindingMember(nameof(ScrollAgainSwap))]
    public static LocalizedString ScrollAgainSwap => LocalizedString.FromResource("ScrollAgainSwap");

    [BindingMember(nameof(ScrollAgainSwap))]
    public static string ScrollAgainSwapRaw => Get(nameof(ScrollAgainSwap));

    [BindingMember(nameof(ScrollBalanceAgain))]
    public static LocalizedString ScrollBalanceAgain => LocalizedString.FromResource("ScrollBalanceAgain");

    [BindingMember(nameof(ScrollBalanceAgain))]
    public static string ScrollBalanceAgainRaw => Get(nameof(ScrollBalanceAgain));

    /// <summary>
    /// "ScrollWalletAgain" and "ScrollWalletsAgain" below differ by one letter and name two
    /// independent entries. Swapping one for the other changes which entry is shown.
    /// </summary>
    [BindingMember(nameof(ScrollWalletAgain))]
    public static LocalizedString ScrollWalletAgain => LocalizedString.FromResource("ScrollWalletAgain");

    [BindingMember(nameof(ScrollWalletAgain))]
    public static string ScrollWalletAgainRaw => Get(nameof(ScrollWalletAgain));

    [BindingMember(nameof(ScrollWalletsAgain))]
    public static LocalizedString ScrollWalletsAgain => LocalizedString.FromResource("ScrollWalletsAgain");

    [BindingMember(nameof(ScrollWalletsAgain))]
    public static string ScrollWalletsAgainRaw => Get(nameof(ScrollWalletsAgain));

    /// <summary>
    /// "Search" is a separate key from SearchCollectibles, SearchContacts, SearchCurrency,
    /// SearchProjects, SearchResult and SearchTokens below. Each of those pairs reads its own
    /// entry.
    /// </summary>
    [BindingMember(nameof(Search))]
    public static LocalizedString Search => LocalizedString.FromResource("Search");

    [BindingMember(nameof(Search))]
    public static string SearchRaw => Get(nameof(Search));

    [BindingMember(nameof(SearchCollectibles))]
    public static LocalizedString SearchCollectibles => LocalizedString.FromResource("SearchCollectibles");

    [BindingMember(nameof(SearchCollectibles))]
    public static string SearchCollectiblesRaw => Get(nameof(SearchCollectibles));

    [BindingMember(nameof(SearchContacts))]
    public static LocalizedString SearchContacts => LocalizedString.FromResource("SearchContacts");

    [BindingMember(nameof(SearchContacts))]
    public static string SearchContactsRaw => Get(nameof(SearchContacts));

    [BindingMember(nameof(SearchCurrency))]
    public static LocalizedString SearchCurrency => LocalizedString.FromResource("SearchCurrency");

    [BindingMember(nameof(SearchCurrency))]
    public static string SearchCurrencyRaw => Get(nameof(SearchCurrency));

    [BindingMember(nameof(SearchProjects))]
    public static LocalizedString SearchProjects => LocalizedString.FromResource("SearchProjects");

    [BindingMember(nameof(SearchProjects))]
    public static string SearchProjectsRaw => Get(nameof(SearchProjects));

    [BindingMember(nameof(SearchResult))]
    public static LocalizedString SearchResult => LocalizedString.FromResource("SearchResult");

    [BindingMember(nameof(SearchResult))]
    public static string SearchResultRaw => Get(nameof(SearchResult));

    [BindingMember(nameof(SearchTokens))]
    public static LocalizedString SearchTokens => LocalizedString.FromResource("SearchTokens");

    [BindingMember(nameof(SearchTokens))]
    public static string SearchTokensRaw => Get(nameof(SearchTokens));

    /// <summary>
    /// Follows the standard pair pattern, where the literal key, the attribute name and the nameof
    /// key all equal "SecureKeyboard".
    /// </summary>
    [BindingMember(nameof(SecureKeyboard))]
    public static LocalizedString SecureKeyboard => LocalizedString.FromResource("SecureKeyboard");

    [BindingMember(nameof(SecureKeyboard))]
    public static string SecureKeyboardRaw => Get(nameof(SecureKeyboard));

    [BindingMember(nameof(SecureWithBiometrics))]
    public static LocalizedString SecureWithBiometrics => LocalizedString.FromResource("SecureWithBiometrics");

    [BindingMember(nameof(SecureWithBiometrics))]
    public static string SecureWithBiometricsRaw => Get(nameof(SecureWithBiometrics));

    [BindingMember(nameof(SecureWithPassword))]
    public static LocalizedString SecureWithPassword => LocalizedString.FromResource("SecureWithPassword");

    [BindingMember(nameof(SecureWithPassword))]
    public static string SecureWithPasswordRaw => Get(nameof(SecureWithPassword));

    /// <summary>
    /// "Security", "SecurityDescription" and "SecurityModeInfo" are three keys, each read
    /// independently by its own pair.
    /// </summary>
    [BindingMember(nameof(Security))]
    public static LocalizedString Security => LocalizedString.FromResource("Security");

    [BindingMember(nameof(Security))]
    public static string SecurityRaw => Get(nameof(Security));

    [BindingMember(nameof(SecurityDescription))]
    public static LocalizedString SecurityDescription => LocalizedString.FromResource("SecurityDescription");

    [BindingMember(nameof(SecurityDescription))]
    public static string SecurityDescriptionRaw => Get(nameof(SecurityDescription));

    [BindingMember(nameof(SecurityModeInfo))]
    public static LocalizedString SecurityModeInfo => LocalizedString.FromResource("SecurityModeInfo");

    [BindingMember(nameof(SecurityModeInfo))]
    public static string SecurityModeInfoRaw => Get(nameof(SecurityModeInfo));

    [BindingMember(nameof(SeeDetails))]
    public static LocalizedString SeeDetails => LocalizedString.FromResource("SeeDetails");

    [BindingMember(nameof(SeeDetails))]
    public static string SeeDetailsRaw => Get(nameof(SeeDetails));

    /// <summary>
    /// "SelectACoin" and "SelectCoin" below are two separate keys. Each pair resolves its own
    /// entry, and neither falls back to the other in this code.
    /// </summary>
    [BindingMember(nameof(SelectACoin))]
    public static LocalizedString SelectACoin => LocalizedString.FromResource("SelectACoin");

    [BindingMember(nameof(SelectACoin))]
    public static string SelectACoinRaw => Get(nameof(SelectACoin));

    [BindingMember(nameof(SelectAddress))]
    public static LocalizedString SelectAddress => LocalizedString.FromResource("SelectAddress");

    [BindingMember(nameof(SelectAddress))]
    public static string SelectAddressRaw => Get(nameof(SelectAddress));

    [BindingMember(nameof(SelectBlockchain))]
    public static LocalizedString SelectBlockchain => LocalizedString.FromResource("SelectBlockchain");

    [BindingMember(nameof(SelectBlockchain))]
    public static string SelectBlockchainRaw => Get(nameof(SelectBlockchain));

    [BindingMember(nameof(SelectCoin))]
    public static LocalizedString SelectCoin => LocalizedString.FromResource("SelectCoin");

    [BindingMember(nameof(SelectCoin))]
    public static string SelectCoinRaw => Get(nameof(SelectCoin));

    [BindingMember(nameof(SelectCurrency))]
    public static LocalizedString SelectCurrency => LocalizedString.FromResource("SelectCurrency");

    [BindingMember(nameof(SelectCurrency))]
    public static string SelectCurrencyRaw => Get(nameof(SelectCurrency));

    /// <summary>
    /// "SelectDestination" differs from "SelectDestinationAddress" below. The pairs read separate
    /// entries.
    /// </summary>
    [BindingMember(nameof(SelectDestination))]
    public static LocalizedString SelectDestination => LocalizedString.FromResource("SelectDestination");

    [BindingMember(nameof(SelectDestination))]
    public static string SelectDestinationRaw => Get(nameof(SelectDestination));

    [BindingMember(nameof(SelectDestinationAddress))]
    public static LocalizedString SelectDestinationAddress => LocalizedString.FromResource("SelectDestinationAddress");

    [BindingMember(nameof(SelectDestinationAddress))]
    public static string SelectDestinationAddressRaw => Get(nameof(SelectDestinationAddress));

    [BindingMember(nameof(SelectFuelTank))]
    public static LocalizedString SelectFuelTank => LocalizedString.FromResource("SelectFuelTank");

    [BindingMember(nameof(SelectFuelTank))]
    public static string SelectFuelTankRaw => Get(nameof(SelectFuelTank));

    [BindingMember(nameof(SelectNetwork))]
    public static LocalizedString SelectNetwork => LocalizedString.FromResource("SelectNetwork");

    [BindingMember(nameof(SelectNetwork))]
    public static string SelectNetworkRaw => Get(nameof(SelectNetwork));

    /// <summary>
    /// Follows the same pattern as every other pair here: the literal "SelectQuantity" feeds
    /// FromResource, and nameof supplies the same text to the attribute and to Get.
    /// </summary>
    [BindingMember(nameof(SelectQuantity))]
    public static LocalizedString SelectQuantity => LocalizedString.FromResource("SelectQuantity");

    /// <summary>
    /// Get receives "SelectQuantity" through nameof, matching the literal above as long as the
    /// property keeps this name.
    /// </summary>
    [BindingMember(nameof(SelectQuantity))]
    public static string SelectQuantityRaw => Get(nameof(SelectQuantity));
}
