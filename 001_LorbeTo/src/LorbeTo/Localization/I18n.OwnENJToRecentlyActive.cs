// ReSharper disable All
#pragma warning disable
namespace LorbeTo.Localization;

using VelvoTix.Bindings.Attributes;

internal partial class I18n
{
    /// <summary>
    /// Exposes localization keys, from Owned through RecentlyActive, as static read-only properties
    /// on the partial I18n class. Most keys appear twice: once as a LocalizedString produced by
    /// LocalizedString.FromResource(key), and once as a plain string ending in Raw, produced by
    /// Get(key). Both members of a pair carry a BindingMember attribute naming the same key, so one
    /// binding name is backed by two accessors of different types. Properties whose names end in
    /// Format1 pass the key as a string literal rather than through nameof. No property stores a
    /// value; each read calls FromResource or Get again.
    /// </summary>
    [BindingMember(nameof(Owned))]
    public static string OwnedRaw => Get(nameof(Owned));

    /// <summary>
    /// The key is written as the literal "OwnENJ" because nameof(OwnENJFormat1) would produce
    /// "OwnENJFormat1", a different key. The property passes no arguments to FromResource, so any
    /// text substitution is left to whoever uses the returned LocalizedString.
    /// </summary>
    [BindingMember("OwnENJ")]
    public static LocalizedString OwnENJFormat1 => LocalizedString.FromResource("OwnENJ");

    /// <summary>
    /// The Raw twin must repeat the literal "OwnENJ" in both its attribute and its Get call. If
    /// only one of the four literals in this pair is edited, the LocalizedString and the string
    /// form would read different entries under one binding name.
    /// </summary>
    [BindingMember("OwnENJ")]
    public static string OwnENJFormat1Raw => Get("OwnENJ");

    /// <summary>
    /// With nameof, the key and the property name are the same text ("Owners"). Renaming the
    /// property in a refactoring silently changes the key, so the matching resource entry has to be
    /// renamed with it.
    /// </summary>
    [BindingMember(nameof(Owners))]
    public static LocalizedString Owners => LocalizedString.FromResource(nameof(Owners));

    /// <summary>
    /// Get returns a plain string, not a LocalizedString. Use this form where a caller needs the
    /// text itself rather than the wrapper that FromResource builds.
    /// </summary>
    [BindingMember(nameof(Owners))]
    public static string OwnersRaw => Get(nameof(Owners));

    [BindingMember(nameof(Paid))]
    public static LocalizedString Paid => LocalizedString.FromResource(nameof(Paid));

    [BindingMember(nameof(Paid))]
    public static string PaidRaw => Get(nameof(Paid));

    [BindingMember(nameof(Password))]
    public static LocalizedString Password => LocalizedString.FromResource(nameof(Password));

    [BindingMember(nameof(Password))]
    public static string PasswordRaw => Get(nameof(Password));

    /// <summary>
    /// PasswordChanged and Password are separate keys even though one name begins with the other.
    /// nameof takes the whole identifier, so there is no prefix matching between them.
    /// </summary>
    [BindingMember(nameof(PasswordChanged))]
    public static LocalizedString PasswordChanged => LocalizedString.FromResource(nameof(PasswordChanged));

    [BindingMember(nameof(PasswordChanged))]
    public static string PasswordChangedRaw => Get(nameof(PasswordChanged));

    [BindingMember(nameof(PasswordNotSecure))]
    public static LocalizedString PasswordNotSecure => LocalizedString.FromResource(nameof(PasswordNotSecure));

    [BindingMember(nameof(PasswordNotSecure))]
    public static string PasswordNotSecureRaw => Get(nameof(PasswordNotSecure));

    [BindingMember(nameof(PasswordPlaceholder))]
    public static LocalizedString PasswordPlaceholder => LocalizedString.FromResource(nameof(PasswordPlaceholder));

    [BindingMember(nameof(PasswordPlaceholder))]
    public static string PasswordPlaceholderRaw => Get(nameof(PasswordPlaceholder));

    /// <summary>
    /// The key here is "PasswordRepeated". Each entry in this file resolves through its own exact
    /// key, and none falls back to a related one.
    /// </summary>
    [BindingMember(nameof(PasswordRepeated))]
    public static LocalizedString PasswordRepeated => LocalizedString.FromResource(nameof(PasswordRepeated));

    [BindingMember(nameof(PasswordRepeated))]
    public static string PasswordRepeatedRaw => Get(nameof(PasswordRepeated));

    [BindingMember(nameof(PasswordRequirements))]
    public static LocalizedString PasswordRequirements => LocalizedString.FromResource(nameof(PasswordRequirements));

    [BindingMember(nameof(PasswordRequirements))]
    public static string PasswordRequirementsRaw => Get(nameof(PasswordRequirements));

    /// <summary>
    /// PasswordsMustMatch and PasswordsNotMatch (the next pair) are two distinct keys that each
    /// resolve independently. Changing the text of one has no effect on the other.
    /// </summary>
    [BindingMember(nameof(PasswordsMustMatch))]
    public static LocalizedString PasswordsMustMatch => LocalizedString.FromResource(nameof(PasswordsMustMatch));

    [BindingMember(nameof(PasswordsMustMatch))]
    public static string PasswordsMustMatchRaw => Get(nameof(PasswordsMustMatch));

    [BindingMember(nameof(PasswordsNotMatch))]
    public static LocalizedString PasswordsNotMatch => LocalizedString.FromResource(nameof(PasswordsNotMatch));

    [BindingMember(nameof(PasswordsNotMatch))]
    public static string PasswordsNotMatchRaw => Get(nameof(PasswordsNotMatch));

    /// <summary>
    /// This pair follows the standard pattern: the attribute, FromResource and Get all take the
    /// same nameof value, "PasswordWarningCopy".
    /// </summary>
    [BindingMember(nameof(PasswordWarningCopy))]
    public static LocalizedString PasswordWarningCopy => LocalizedString.FromResource(nameof(PasswordWarningCopy));

    [BindingMember(nameof(PasswordWarningCopy))]
    public static string PasswordWarningCopyRaw => Get(nameof(PasswordWarningCopy));

    [BindingMember(nameof(PasteAddress))]
    public static LocalizedString PasteAddress => LocalizedString.FromResource(nameof(PasteAddress));

    [BindingMember(nameof(PasteAddress))]
    public static string PasteAddressRaw => Get(nameof(PasteAddress));

    [BindingMember(nameof(PasteWalletInfo))]
    public static LocalizedString PasteWalletInfo => LocalizedString.FromResource(nameof(PasteWalletInfo));

    [BindingMember(nameof(PasteWalletInfo))]
    public static string PasteWalletInfoRaw => Get(nameof(PasteWalletInfo));

    /// <summary>
    /// The key is the identifier text "PayableWFuelTank" exactly as written. The resource entry has
    /// to use the same casing and spelling for FromResource and Get to find it.
    /// </summary>
    [BindingMember(nameof(PayableWFuelTank))]
    public static LocalizedString PayableWFuelTank => LocalizedString.FromResource(nameof(PayableWFuelTank));

    [BindingMember(nameof(PayableWFuelTank))]
    public static string PayableWFuelTankRaw => Get(nameof(PayableWFuelTank));

    [BindingMember(nameof(Pending))]
    public static LocalizedString Pending => LocalizedString.FromResource(nameof(Pending));

    [BindingMember(nameof(Pending))]
    public static string PendingRaw => Get(nameof(Pending));

    [BindingMember(nameof(PendingRequests))]
    public static LocalizedString PendingRequests => LocalizedString.FromResource(nameof(PendingRequests));

    [BindingMember(nameof(PendingRequests))]
    public static string PendingRequestsRaw => Get(nameof(PendingRequests));

    /// <summary>
    /// This is another Format1 entry, so the key is the literal "PendingTxn" rather than the
    /// property name. Both this member and its Raw twin below must keep that literal in step.
    /// </summary>
    [BindingMember("PendingTxn")]
    public static LocalizedString PendingTxnFormat1 => LocalizedString.FromResource("PendingTxn");

    [BindingMember("PendingTxn")]
    public static string PendingTxnFormat1Raw => Get("PendingTxn");

    /// <summary>
    /// "Percent" is an ordinary key; because it is built with nameof, the resource entry name must
    /// match the property name exactly.
    /// </summary>
    [BindingMember(nameof(Percent))]
    public static LocalizedString Percent => LocalizedString.FromResource(nameof(Percent));

    [BindingMember(nameof(Percent))]
    public static string PercentRaw => Get(nameof(Percent));

    [BindingMember(nameof(PhoneNumber))]
    public static LocalizedString PhoneNumber => LocalizedString.FromResource(nameof(PhoneNumber));

    [BindingMember(nameof(PhoneNumber))]
    public static string PhoneNumberRaw => Get(nameof(PhoneNumber));

    [BindingMember(nameof(Platform))]
    public static LocalizedString Platform => LocalizedString.FromResource(nameof(Platform));

    [BindingMember(nameof(Platform))]
    public static string PlatformRaw => Get(nameof(Platform));

    /// <summary>
    /// PlatformID and Platform (the previous pair) are separate keys. The nameof value for this
    /// property is "PlatformID", with that casing.
    /// </summary>
    [BindingMember(nameof(PlatformID))]
    public static LocalizedString PlatformID => LocalizedString.FromResource(nameof(PlatformID));

    [BindingMember(nameof(PlatformID))]
    public static string PlatformIDRaw => Get(nameof(PlatformID));

    [BindingMember(nameof(PleaseWait))]
    public static LocalizedString PleaseWait => LocalizedString.FromResource(nameof(PleaseWait));

    [BindingMember(nameof(PleaseWait))]
    public static string PleaseWaitRaw => Get(nameof(PleaseWait));

    [BindingMember(nameof(Pool))]
    public static LocalizedString Pool => LocalizedString.FromResource(nameof(Pool));

    [BindingMember(nameof(Pool))]
    public static string PoolRaw => Get(nameof(Pool));

    [BindingMember(nameof(PoolAvailTooltip))]
    public static LocalizedString PoolAvailTooltip => LocalizedString.FromResource(nameof(PoolAvailTooltip));

    [BindingMember(nameof(PoolAvailTooltip))]
    public static string PoolAvailTooltipRaw => Get(nameof(PoolAvailTooltip));

    /// <summary>
    /// Because the property name ends in Format1, its nameof value would be
    /// "PoolCapWarningMsgFormat1". The literal "PoolCapWarningMsg" removes that suffix so the
    /// lookup hits the real entry.
    /// </summary>
    [BindingMember("PoolCapWarningMsg")]
    public static LocalizedString PoolCapWarningMsgFormat1 => LocalizedString.FromResource("PoolCapWarningMsg");

    /// <summary>
    /// The Raw twin reads the same "PoolCapWarningMsg" entry as a plain string. Its attribute also
    /// uses the literal, so both members share one binding name.
    /// </summary>
    [BindingMember("PoolCapWarningMsg")]
    public static string PoolCapWarningMsgFormat1Raw => Get("PoolCapWarningMsg");

    [BindingMember(nameof(PoolCreated))]
    public static LocalizedString PoolCreated => LocalizedString.FromResource(nameof(PoolCreated));

    [BindingMember(nameof(PoolCreated))]
    public static string PoolCreatedRaw => Get(nameof(PoolCreated));

    [BindingMember(nameof(PoolDetails))]
    public static LocalizedString PoolDetails => LocalizedString.FromResource(nameof(PoolDetails));

    [BindingMember(nameof(PoolDetails))]
    public static string PoolDetailsRaw => Get(nameof(PoolDetails));

    [BindingMember(nameof(PoolDurationTooltip))]
    public static LocalizedString PoolDurationTooltip => LocalizedString.FromResource(nameof(PoolDurationTooltip));

    [BindingMember(nameof(PoolDurationTooltip))]
    public static string PoolDurationTooltipRaw => Get(nameof(PoolDurationTooltip));

    [BindingMember(nameof(PoolOverview))]
    public static LocalizedString PoolOverview => LocalizedString.FromResource(nameof(PoolOverview));

    [BindingMember(nameof(PoolOverview))]
    public static string PoolOverviewRaw => Get(nameof(PoolOverview));

    [BindingMember(nameof(PoolOwner))]
    public static LocalizedString PoolOwner => LocalizedString.FromResource(nameof(PoolOwner));

    [BindingMember(nameof(PoolOwner))]
    public static string PoolOwnerRaw => Get(nameof(PoolOwner));

    /// <summary>
    /// Pools and Pool (earlier) are two independent keys that differ only by the trailing s. nameof
    /// gives "Pools" here, so neither is derived from the other.
    /// </summary>
    [BindingMember(nameof(Pools))]
    public static LocalizedString Pools => LocalizedString.FromResource(nameof(Pools));

    [BindingMember(nameof(Pools))]
    public static string PoolsRaw => Get(nameof(Pools));

    [BindingMember(nameof(PoolSize))]
    public static LocalizedString PoolSize => LocalizedString.FromResource(nameof(PoolSize));

    [BindingMember(nameof(PoolSize))]
    public static string PoolSizeRaw => Get(nameof(PoolSize));

    /// <summary>
    /// The expression body is split across two lines but behaves like the single-line properties.
    /// For example, PoolSizeLimitFormat1 resolves the key "PoolSizeLimit", not
    /// "PoolSizeLimitFormat1".
    /// </summary>
    [BindingMember("PoolSizeLimit")]
    public static LocalizedString PoolSizeLimitFormat1 =>
        LocalizedString.FromResource("PoolSizeLimit");

    /// <summary>
    /// This Raw member reads the same "PoolSizeLimit" entry. It stays separate from the
    /// PoolSizeLimitConst pair below, which uses its own key.
    /// </summary>
    [BindingMember("PoolSizeLimit")]
    public static string PoolSizeLimitFormat1Raw => Get("PoolSizeLimit");

    [BindingMember(nameof(PoolValidators))]
    public static LocalizedString PoolValidators => LocalizedString.FromResource(nameof(PoolValidators));

    [BindingMember(nameof(PoolValidators))]
    public static string PoolValidatorsRaw => Get(nameof(PoolValidators));

    /// <summary>
    /// nameof(PoolSizeLimitConst) yields "PoolSizeLimitConst", which is a different key from the
    /// literal "PoolSizeLimit" used above. The two entries can therefore hold unrelated text.
    /// </summary>
    [BindingMember(nameof(PoolSizeLimitConst))]
    public static LocalizedString PoolSizeLimitConst => LocalizedString.FromResource(nameof(PoolSizeLimitConst));

    [BindingMember(nameof(PoolSizeLimitConst))]
    public static string PoolSizeLimitConstRaw => Get(nameof(PoolSizeLimitConst));

    [BindingMember(nameof(PopUpNotifications))]
    public static LocalizedString PopUpNotifications => LocalizedString.FromResource(nameof(PopUpNotifications));

    [BindingMember(nameof(PopUpNotifications))]
    public static string PopUpNotificationsRaw => Get(nameof(PopUpNotifications));

    [BindingMember(nameof(Portfolio))]
    public static LocalizedString Portfolio => LocalizedString.FromResource(nameof(Portfolio));

    [BindingMember(nameof(Portfolio))]
    public static string PortfolioRaw => Get(nameof(Portfolio));

    [BindingMember(nameof(PossibleReward))]
    public static LocalizedString PossibleReward => LocalizedString.FromResource(nameof(PossibleReward));

    [BindingMember(nameof(PossibleReward))]
    public static string PossibleRewardRaw => Get(nameof(PossibleReward));

    /// <summary>
    /// The key is the identifier text "PoweredBySelnerex" exactly as written here. A resource entry
    /// under any other spelling would not be found by FromResource or Get.
    /// </summary>
    [BindingMember(nameof(PoweredBySelnerex))]
    public static LocalizedString PoweredBySelnerex => LocalizedString.FromResource(nameof(PoweredBySelnerex));

    [BindingMember(nameof(PoweredBySelnerex))]
    public static string PoweredBySelnerexRaw => Get(nameof(PoweredBySelnerex));

    [BindingMember(nameof(PowerUserInfo))]
    public static LocalizedString PowerUserInfo => LocalizedString.FromResource(nameof(PowerUserInfo));

    [BindingMember(nameof(PowerUserInfo))]
    public static string PowerUserInfoRaw => Get(nameof(PowerUserInfo));

    [BindingMember(nameof(PowerUserMode))]
    public static LocalizedString PowerUserMode => LocalizedString.FromResource(nameof(PowerUserMode));

    [BindingMember(nameof(PowerUserMode))]
    public static string PowerUserModeRaw => Get(nameof(PowerUserMode));

    [BindingMember(nameof(Preferences))]
    public static LocalizedString Preferences => LocalizedString.FromResource(nameof(Preferences));

    [BindingMember(nameof(Preferences))]
    public static string PreferencesRaw => Get(nameof(Preferences));

    /// <summary>
    /// PreferencesDescription is its own key rather than being built from Preferences plus a suffix
    /// at runtime. Each variant needs its own resource entry.
    /// </summary>
    [BindingMember(nameof(PreferencesDescription))]
    public static LocalizedString PreferencesDescription => LocalizedString.FromResource(nameof(PreferencesDescription));

    [BindingMember(nameof(PreferencesDescription))]
    public static string PreferencesDescriptionRaw => Get(nameof(PreferencesDescription));

    [BindingMember(nameof(Price))]
    public static LocalizedString Price => LocalizedString.FromResource(nameof(Price));

    [BindingMember(nameof(Price))]
    public static string PriceRaw => Get(nameof(Price));

    [BindingMember(nameof(PriceImpact))]
    public static LocalizedString PriceImpact => LocalizedString.FromResource(nameof(PriceImpact));

    [BindingMember(nameof(PriceImpact))]
    public static string PriceImpactRaw => Get(nameof(PriceImpact));

    /// <summary>
    /// This Format1 member is also split over two lines. It resolves "PriceImpactNumber" and stays
    /// separate from the PriceImpact and PriceImpactTooltip keys on either side of it.
    /// </summary>
    [BindingMember("PriceImpactNumber")]
    public static LocalizedString PriceImpactNumberFormat1 =>
        LocalizedString.FromResource("PriceImpactNumber");

    [BindingMember("PriceImpactNumber")]
    public static string PriceImpactNumberFormat1Raw => Get("PriceImpactNumber");

    [BindingMember(nameof(PriceImpactTooltip))]
    public static LocalizedString PriceImpactTooltip => LocalizedString.FromResource(nameof(PriceImpactTooltip));

    [BindingMember(nameof(PriceImpactTooltip))]
    public static string PriceImpactTooltipRaw => Get(nameof(PriceImpactTooltip));

    /// <summary>
    /// The key contains digits and letters exactly as "PricePer24hr". nameof copies the identifier
    /// unchanged, including the digits.
    /// </summary>
    [BindingMember(nameof(PricePer24hr))]
    public static LocalizedString PricePer24hr => LocalizedString.FromResource(nameof(PricePer24hr));

    [BindingMember(nameof(PricePer24hr))]
    public static string PricePer24hrRaw => Get(nameof(PricePer24hr));

    [BindingMember(nameof(PrivacyPolicy))]
    public static LocalizedString PrivacyPolicy => LocalizedString.FromResource(nameof(PrivacyPolicy));

    [BindingMember(nameof(PrivacyPolicy))]
    public static string PrivacyPolicyRaw => Get(nameof(PrivacyPolicy));

    [BindingMember(nameof(PrivateKey))]
    public static LocalizedString PrivateKey => LocalizedString.FromResource(nameof(PrivateKey));

    [BindingMember(nameof(PrivateKey))]
    public static string PrivateKeyRaw => Get(nameof(PrivateKey));

    /// <summary>
    /// "ProcessingTransaction" follows the standard pair: a LocalizedString from FromResource and,
    /// just below, a plain string from Get, both under the same binding name.
    /// </summary>
    [BindingMember(nameof(ProcessingTransaction))]
    public static LocalizedString ProcessingTransaction => LocalizedString.FromResource(nameof(ProcessingTransaction));

    [BindingMember(nameof(ProcessingTransaction))]
    public static string ProcessingTransactionRaw => Get(nameof(ProcessingTransaction));

    [BindingMember(nameof(Project))]
    public static LocalizedString Project => LocalizedString.FromResource(nameof(Project));

    [BindingMember(nameof(Project))]
    public static string ProjectRaw => Get(nameof(Project));

    [BindingMember(nameof(ProjectDetails))]
    public static LocalizedString ProjectDetails => LocalizedString.FromResource(nameof(ProjectDetails));

    [BindingMember(nameof(ProjectDetails))]
    public static string ProjectDetailsRaw => Get(nameof(ProjectDetails));

    [BindingMember(nameof(ProjectID))]
    public static LocalizedString ProjectID => LocalizedString.FromResource(nameof(ProjectID));

    [BindingMember(nameof(ProjectID))]
    public static string ProjectIDRaw => Get(nameof(ProjectID));

    [BindingMember(nameof(ProjectName))]
    public static LocalizedString ProjectName => LocalizedString.FromResource(nameof(ProjectName));

    [BindingMember(nameof(ProjectName))]
    public static string ProjectNameRaw => Get(nameof(ProjectName));

    [BindingMember(nameof(Projects))]
    public static LocalizedString Projects => LocalizedString.FromResource(nameof(Projects));

    [BindingMember(nameof(Projects))]
    public static string ProjectsRaw => Get(nameof(Projects));

    [BindingMember(nameof(Properties))]
    public static LocalizedString Properties => LocalizedString.FromResource(nameof(Properties));

    [BindingMember(nameof(Properties))]
    public static string PropertiesRaw => Get(nameof(Properties));

    /// <summary>
    /// "QRApprovalDenied" keeps the uppercase QR prefix, as do the other QR keys that follow,
    /// because nameof reproduces the identifier's casing.
    /// </summary>
    [BindingMember(nameof(QRApprovalDenied))]
    public static LocalizedString QRApprovalDenied => LocalizedString.FromResource(nameof(QRApprovalDenied));

    [BindingMember(nameof(QRApprovalDenied))]
    public static string QRApprovalDeniedRaw => Get(nameof(QRApprovalDenied));

    [BindingMember(nameof(QRConnectInfo))]
    public static LocalizedString QRConnectInfo => LocalizedString.FromResource(nameof(QRConnectInfo));

    [BindingMember(nameof(QRConnectInfo))]
    public static string QRConnectInfoRaw => Get(nameof(QRConnectInfo));

    [BindingMember(nameof(QRUnsupported))]
    public static LocalizedString QRUnsupported => LocalizedString.FromResource(nameof(QRUnsupported));

    [BindingMember(nameof(QRUnsupported))]
    public static string QRUnsupportedRaw => Get(nameof(QRUnsupported));

    [BindingMember(nameof(Quantity))]
    public static LocalizedString Quantity => LocalizedString.FromResource(nameof(Quantity));

    [BindingMember(nameof(Quantity))]
    public static string QuantityRaw => Get(nameof(Quantity));

    /// <summary>
    /// The literal "QuantityLeft" is used because the property name adds a Format1 suffix. Keep
    /// this literal in sync with the Raw member two lines below.
    /// </summary>
    [BindingMember("QuantityLeft")]
    public static LocalizedString QuantityLeftFormat1 => LocalizedString.FromResource("QuantityLeft");

    [BindingMember("QuantityLeft")]
    public static string QuantityLeftFormat1Raw => Get("QuantityLeft");

    /// <summary>
    /// QuantitySale is an independent key from Quantity and QuantityLeft. The three share a prefix
    /// but resolve to three separate entries.
    /// </summary>
    [BindingMember(nameof(QuantitySale))]
    public static LocalizedString QuantitySale => LocalizedString.FromResource(nameof(QuantitySale));

    [BindingMember(nameof(QuantitySale))]
    public static string QuantitySaleRaw => Get(nameof(QuantitySale));

    [BindingMember(nameof(Quests))]
    public static LocalizedString Quests => LocalizedString.FromResource(nameof(Quests));

    [BindingMember(nameof(Quests))]
    public static string QuestsRaw => Get(nameof(Quests));

    [BindingMember(nameof(QuestsDescription))]
    public static LocalizedString QuestsDescription => LocalizedString.FromResource(nameof(QuestsDescription));

    [BindingMember(nameof(QuestsDescription))]
    public static string QuestsDescriptionRaw => Get(nameof(QuestsDescription));

    [BindingMember(nameof(Quotes))]
    public static LocalizedString Quotes => LocalizedString.FromResource(nameof(Quotes));

    [BindingMember(nameof(Quotes))]
    public static string QuotesRaw => Get(nameof(Quotes));

    [BindingMember(nameof(Rate))]
    public static LocalizedString Rate => LocalizedString.FromResource(nameof(Rate));

    [BindingMember(nameof(Rate))]
    public static string RateRaw => Get(nameof(Rate));

    /// <summary>
    /// ReadyClaim is a Format1 entry. FromResource receives the literal "ReadyClaim", and no
    /// arguments are passed at this point.
    /// </summary>
    [BindingMember("ReadyClaim")]
    public static LocalizedString ReadyClaimFormat1 => LocalizedString.FromResource("ReadyClaim");

    /// <summary>
    /// The Raw twin calls Get("ReadyClaim"), giving the same entry as a string that the caller can
    /// work with directly.
    /// </summary>
    [BindingMember("ReadyClaim")]
    public static string ReadyClaimFormat1Raw => Get("ReadyClaim");

    [BindingMember(nameof(Rearrange))]
    public static LocalizedString Rearrange => LocalizedString.FromResource(nameof(Rearrange));

    [BindingMember(nameof(Rearrange))]
    public static string RearrangeRaw => Get(nameof(Rearrange));

    [BindingMember(nameof(RearrangeWallet))]
    public static LocalizedString RearrangeWallet => LocalizedString.FromResource(nameof(RearrangeWallet));

    [BindingMember(nameof(RearrangeWallet))]
    public static string RearrangeWalletRaw => Get(nameof(RearrangeWallet));

    /// <summary>
    /// The key is exactly the identifier text "ReceivalbeAssets". Its resource entry has to carry
    /// that same spelling for either accessor to resolve it.
    /// </summary>
    [BindingMember(nameof(ReceivalbeAssets))]
    public static LocalizedString ReceivalbeAssets => LocalizedString.FromResource(nameof(ReceivalbeAssets));

    [BindingMember(nameof(ReceivalbeAssets))]
    public static string ReceivalbeAssetsRaw => Get(nameof(ReceivalbeAssets));

    [BindingMember(nameof(Receive))]
    public static LocalizedString Receive => LocalizedString.FromResource(nameof(Receive));

    [BindingMember(nameof(Receive))]
    public static string ReceiveRaw => Get(nameof(Receive));

    [BindingMember(nameof(Received))]
    public static LocalizedString Received => LocalizedString.FromResource(nameof(Received));

    [BindingMember(nameof(Received))]
    public static string ReceivedRaw => Get(nameof(Received));

    /// <summary>
    /// ReceiveWarning and ReceiveWatchOnly (next) are distinct keys with the same prefix. Each
    /// resolves on its own.
    /// </summary>
    [BindingMember(nameof(ReceiveWarning))]
    public static LocalizedString ReceiveWarning => LocalizedString.FromResource(nameof(ReceiveWarning));

    [BindingMember(nameof(ReceiveWarning))]
    public static string ReceiveWarningRaw => Get(nameof(ReceiveWarning));

    [BindingMember(nameof(ReceiveWatchOnly))]
    public static LocalizedString ReceiveWatchOnly => LocalizedString.FromResource(nameof(ReceiveWatchOnly));

    [BindingMember(nameof(ReceiveWatchOnly))]
    public static string ReceiveWatchOnlyRaw => Get(nameof(ReceiveWatchOnly));

    /// <summary>
    /// The key is "RecentlyActive", taken from the property name through nameof, like the other
    /// non-Format1 entries. It appears here only in its LocalizedString form.
    /// </summary>
    [BindingMember(nameof(RecentlyActive))]
    public static LocalizedString RecentlyActive => LocalizedString.FromResource(nameof(RecentlyActive));
}
