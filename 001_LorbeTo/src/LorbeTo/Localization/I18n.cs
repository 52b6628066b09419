/*
 * Exposes the app's localized text as static members of one partial class, with one pair of
 * members per resource key. Each pair has a LocalizedString member built with
 * LocalizedString.FromResource and a string member ending in Raw that goes through Get, which asks
 * the shared IDordelixApplication instance for the text of that key. Both members of a pair carry
 * the same BindingMember name, and the class itself carries BindingMacros under the name i18n. A
 * few constants sit beside them and are returned exactly as written, with no lookup. The class
 * holds no state of its own, so every property read starts a fresh lookup.
 */
using System.Threading;
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings.Attributes;
using VelvoTix.Common.Interfaces;

namespace LorbeTo.Localization;

[BindingMacros("i18n", false)]
internal partial class I18n
{
    #region Fields

    /// <summary>
    /// Fixed unit label for the gwei denomination. It is not a resource key and never passes
    /// through Get, so it reads the same whatever language is active.
    /// </summary>
    public const string Gwei = "gwei";

    /// <summary>
    /// Short label for satoshi amounts. Like the other constants here it is a compile-time const,
    /// so it can be used in attribute arguments and switch case labels, which the static properties
    /// below cannot.
    /// </summary>
    public const string Satoshi = "sat";

    /// <summary>
    /// This is a fixed word, unlike MaxLengthFormat1 and MaximumAssetCanBeSelectedFormat1 further
    /// down, which are resource keys. Text shown under this constant is not translated. A
    /// translated version would need its own FromResource and Get pair with a BindingMember name.
    /// </summary>
    public const string Max = "Max";

    #endregion

    #region Methods

    /// <summary>
    /// Resolves a resource key to its text. It hands the key to
    /// ApplicationExtensions.GetStringValue together with
    /// IDordelixService&lt;IDordelixApplication&gt;.Instance, a null third argument and an empty
    /// cancellation token. Every Raw property below is a one-line call into this method, so a
    /// change to the lookup here changes all of them at once. GetStringValue decides what comes
    /// back for a key with no entry; nothing in this class checks for that case.
    /// </summary>
    public static string Get(string key)
    {
        // default(CancellationToken) is the same as CancellationToken.None, so a caller cannot
        // cancel a lookup started here. Instance is read again on every call rather than kept in a
        // field, so this class holds no reference of its own to the application.
        return ApplicationExtensions.GetStringValue(IDordelixService<IDordelixApplication>.Instance, key, null, default(CancellationToken));
    }

    /// <summary>
    /// Every entry follows this pattern. The LocalizedString member wraps the key through
    /// FromResource, and the lookup uses only the string literal passed in, never the property
    /// name. Renaming a property therefore keeps the text it reads, while changing the literal
    /// points it at a different entry.
    /// </summary>
    [BindingMember("Agree")]
    public static LocalizedString Agree => LocalizedString.FromResource("Agree");

    /// <summary>
    /// The Raw twin returns a plain string from Get. It is an expression-bodied property, so each
    /// read calls Get again: reading AgreeRaw twice performs two lookups. It shares the binding
    /// name Agree with the member above, so both are registered under one name.
    /// </summary>
    [BindingMember("Agree")]
    public static string AgreeRaw => Get("Agree");

    [BindingMember("All")]
    public static LocalizedString All => LocalizedString.FromResource("All");

    [BindingMember("All")]
    public static string AllRaw => Get("All");

    [BindingMember("AllAddresses")]
    public static LocalizedString AllAddresses => LocalizedString.FromResource("AllAddresses");

    [BindingMember("AllAddresses")]
    public static string AllAddressesRaw => Get("AllAddresses");

    [BindingMember("ApiError")]
    public static LocalizedString ApiError => LocalizedString.FromResource("ApiError");

    [BindingMember("ApiError")]
    public static string ApiErrorRaw => Get("ApiError");

    [BindingMember("ApproveSwap")]
    public static LocalizedString ApproveSwap => LocalizedString.FromResource("ApproveSwap");

    [BindingMember("ApproveSwap")]
    public static string ApproveSwapRaw => Get("ApproveSwap");

    [BindingMember("Asset")]
    public static LocalizedString Asset => LocalizedString.FromResource("Asset");

    [BindingMember("Asset")]
    public static string AssetRaw => Get("Asset");

    [BindingMember("AssetCannotBeClaimed")]
    public static LocalizedString AssetCannotBeClaimed => LocalizedString.FromResource("AssetCannotBeClaimed");

    [BindingMember("AssetCannotBeClaimed")]
    public static string AssetCannotBeClaimedRaw => Get("AssetCannotBeClaimed");

    [BindingMember("AssetsCannotBeSelected")]
    public static LocalizedString AssetsCannotBeSelected => LocalizedString.FromResource("AssetsCannotBeSelected");

    [BindingMember("AssetsCannotBeSelected")]
    public static string AssetsCannotBeSelectedRaw => Get("AssetsCannotBeSelected");

    [BindingMember("AssetFastArrivalWarning")]
    public static LocalizedString AssetFastArrivalWarning => LocalizedString.FromResource("AssetFastArrivalWarning");

    [BindingMember("AssetFastArrivalWarning")]
    public static string AssetFastArrivalWarningRaw => Get("AssetFastArrivalWarning");

    [BindingMember("AuthLoginMessage")]
    public static LocalizedString AuthLoginMessage => LocalizedString.FromResource("AuthLoginMessage");

    [BindingMember("AuthLoginMessage")]
    public static string AuthLoginMessageRaw => Get("AuthLoginMessage");

    [BindingMember("AuthTitle")]
    public static LocalizedString AuthTitle => LocalizedString.FromResource("AuthTitle");

    [BindingMember("AuthTitle")]
    public static string AuthTitleRaw => Get("AuthTitle");

    [BindingMember("AutoChangeAddress")]
    public static LocalizedString AutoChangeAddress => LocalizedString.FromResource("AutoChangeAddress");

    [BindingMember("AutoChangeAddress")]
    public static string AutoChangeAddressRaw => Get("AutoChangeAddress");

    /// <summary>
    /// Each lock choice has its own key, looked up independently of the others. Adding a choice
    /// means adding another FromResource and Get pair whose BindingMember name matches its key.
    /// </summary>
    [BindingMember("AutoLock1Minute")]
    public static LocalizedString AutoLock1Minute => LocalizedString.FromResource("AutoLock1Minute");

    [BindingMember("AutoLock1Minute")]
    public static string AutoLock1MinuteRaw => Get("AutoLock1Minute");

    [BindingMember("AutoLock15Seconds")]
    public static LocalizedString AutoLock15Seconds => LocalizedString.FromResource("AutoLock15Seconds");

    [BindingMember("AutoLock15Seconds")]
    public static string AutoLock15SecondsRaw => Get("AutoLock15Seconds");

    [BindingMember("AutoLock15Minutes")]
    public static LocalizedString AutoLock15Minutes => LocalizedString.FromResource("AutoLock15Minutes");

    [BindingMember("AutoLock15Minutes")]
    public static string AutoLock15MinutesRaw => Get("AutoLock15Minutes");

    [BindingMember("AutoLock30Minutes")]
    public static LocalizedString AutoLock30Minutes => LocalizedString.FromResource("AutoLock30Minutes");

    [BindingMember("AutoLock30Minutes")]
    public static string AutoLock30MinutesRaw => Get("AutoLock30Minutes");

    [BindingMember("AutoLock5Minutes")]
    public static LocalizedString AutoLock5Minutes => LocalizedString.FromResource("AutoLock5Minutes");


    [BindingMember("AutoLock5Minutes")]
    public static string AutoLock5MinutesRaw => Get("AutoLock5Minutes");

    [BindingMember("AutoLockDisabled")]
    public static LocalizedString AutoLockDisabled => LocalizedString.FromResource("AutoLockDisabled");

    [BindingMember("AutoLockDisabled")]
    public static string AutoLockDisabledRaw => Get("AutoLockDisabled");

    [BindingMember("AutoLockImmediately")]
    public static LocalizedString AutoLockImmediately => LocalizedString.FromResource("AutoLockImmediately");

    [BindingMember("AutoLockImmediately")]
    public static string AutoLockImmediatelyRaw => Get("AutoLockImmediately");

    [BindingMember("BatchOperationNotSupported")]
    public static LocalizedString BatchOperationNotSupported => LocalizedString.FromResource("BatchOperationNotSupported");

    [BindingMember("BatchOperationNotSupported")]
    public static string BatchOperationNotSupportedRaw => Get("BatchOperationNotSupported");

    [BindingMember("BiometricAuthDescription")]
    public static LocalizedString BiometricAuthDescription => LocalizedString.FromResource("BiometricAuthDescription");

    [BindingMember("BiometricAuthDescription")]
    public static string BiometricAuthDescriptionRaw => Get("BiometricAuthDescription");

    [BindingMember("BiometricAuthTitle")]
    public static LocalizedString BiometricAuthTitle => LocalizedString.FromResource("BiometricAuthTitle");

    [BindingMember("BiometricAuthTitle")]
    public static string BiometricAuthTitleRaw => Get("BiometricAuthTitle");

    [BindingMember("BiometricGetPasswordDescription")]
    public static LocalizedString BiometricGetPasswordDescription => LocalizedString.FromResource("BiometricGetPasswordDescription");

    [BindingMember("BiometricGetPasswordDescription")]
    public static string BiometricGetPasswordDescriptionRaw => Get("BiometricGetPasswordDescription");

    [BindingMember("BiometricSetPasswordDescription")]
    public static LocalizedString BiometricSetPasswordDescription => LocalizedString.FromResource("BiometricSetPasswordDescription");

    [BindingMember("BiometricSetPasswordDescription")]
    public static string BiometricSetPasswordDescriptionRaw => Get("BiometricSetPasswordDescription");

    [BindingMember("BiometricSetPasswordTitle")]
    public static LocalizedString BiometricSetPasswordTitle => LocalizedString.FromResource("BiometricSetPasswordTitle");

    [BindingMember("BiometricSetPasswordTitle")]
    public static string BiometricSetPasswordTitleRaw => Get("BiometricSetPasswordTitle");

    [BindingMember("BoughtAssetSuccessfully")]
    public static LocalizedString BoughtAssetSuccessfully => LocalizedString.FromResource("BoughtAssetSuccessfully");

    [BindingMember("BoughtAssetSuccessfully")]
    public static string BoughtAssetSuccessfullyRaw => Get("BoughtAssetSuccessfully");

    [BindingMember("Broadcast")]
    public static LocalizedString Broadcast => LocalizedString.FromResource("Broadcast");

    [BindingMember("Broadcast")]
    public static string BroadcastRaw => Get("Broadcast");

    [BindingMember("ByName")]
    public static LocalizedString ByName => LocalizedString.FromResource("ByName");

    [BindingMember("ByName")]
    public static string ByNameRaw => Get("ByName");

    [BindingMember("Categories")]
    public static LocalizedString Categories => LocalizedString.FromResource("Categories");

    [BindingMember("Categories")]
    public static string CategoriesRaw => Get("Categories");

    /// <summary>
    /// Keys ending in Format1 go through FromResource and Get unchanged, like any other key.
    /// Neither accessor inserts arguments, so any placeholders in the stored text reach the caller
    /// as they are, and filling them is left to the caller.
    /// </summary>
    [BindingMember("ChainNotSupportedFormat1")]
    public static LocalizedString ChainNotSupportedFormat1 => LocalizedString.FromResource("ChainNotSupportedFormat1");

    [BindingMember("ChainNotSupportedFormat1")]
    public static string ChainNotSupportedFormat1Raw => Get("ChainNotSupportedFormat1");

    [BindingMember("ClearCache")]
    public static LocalizedString ClearCache => LocalizedString.FromResource("ClearCache");

    [BindingMember("ClearCache")]
    public static string ClearCacheRaw => Get("ClearCache");

    [BindingMember("Close")]
    public static LocalizedString Close => LocalizedString.FromResource("Close");

    [BindingMember("Close")]
    public static string CloseRaw => Get("Close");

    [BindingMember("ConnectionError")]
    public static LocalizedString ConnectionError => LocalizedString.FromResource("ConnectionError");

    [BindingMember("ConnectionError")]
    public static string ConnectionErrorRaw => Get("ConnectionError");

    [BindingMember("CopiedClipboard")]
    public static LocalizedString CopiedClipboard => LocalizedString.FromResource("CopiedClipboard");

    [BindingMember("CopiedClipboard")]
    public static string CopiedClipboardRaw => Get("CopiedClipboard");

    [BindingMember("Create")]
    public static LocalizedString Create => LocalizedString.FromResource("Create");

    [BindingMember("Create")]
    public static string CreateRaw => Get("Create");

    [BindingMember("DarkTheme")]
    public static LocalizedString DarkTheme => LocalizedString.FromResource("DarkTheme");

    [BindingMember("DarkTheme")]
    public static string DarkThemeRaw => Get("DarkTheme");

    [BindingMember("DataNotValid")]
    public static LocalizedString DataNotValid => LocalizedString.FromResource("DataNotValid");

    [BindingMember("DataNotValid")]
    public static string DataNotValidRaw => Get("DataNotValid");

    [BindingMember("DeepLinkRequestSigned")]
    public static LocalizedString DeepLinkRequestSigned => LocalizedString.FromResource("DeepLinkRequestSigned");

    [BindingMember("DeepLinkRequestSigned")]
    public static string DeepLinkRequestSignedRaw => Get("DeepLinkRequestSigned");

    [BindingMember("DeleteApp")]
    public static LocalizedString DeleteApp => LocalizedString.FromResource("DeleteApp");

    [BindingMember("DeleteApp")]
    public static string DeleteAppRaw => Get("DeleteApp");

    [BindingMember("DepositFee")]
    public static LocalizedString DepositFee => LocalizedString.FromResource("DepositFee");

    [BindingMember("DepositFee")]
    public static string DepositFeeRaw => Get("DepositFee");

    [BindingMember("Dropped")]
    public static LocalizedString Dropped => LocalizedString.FromResource("Dropped");

    [BindingMember("Dropped")]
    public static string DroppedRaw => Get("Dropped");

    [BindingMember("DuplicateMnemonicImportFormat1")]
    public static LocalizedString DuplicateMnemonicImportFormat1 => LocalizedString.FromResource("DuplicateMnemonicImportFormat1");

    [BindingMember("DuplicateMnemonicImportFormat1")]
    public static string DuplicateMnemonicImportFormat1Raw => Get("DuplicateMnemonicImportFormat1");

    /// <summary>
    /// Inside I18n the simple name Environment now refers to this property. Code in any part of
    /// this partial class must write System.Environment to reach the framework type. Code outside
    /// the class is unaffected, because it reaches this member as I18n.Environment.
    /// </summary>
    [BindingMember("Environment")]
    public static LocalizedString Environment => LocalizedString.FromResource("Environment");

    [BindingMember("Environment")]
    public static string EnvironmentRaw => Get("Environment");

    [BindingMember("EventNotSupportedFormat1")]
    public static LocalizedString EventNotSupportedFormat1 => LocalizedString.FromResource("EventNotSupportedFormat1");

    [BindingMember("EventNotSupportedFormat1")]
    public static string EventNotSupportedFormat1Raw => Get("EventNotSupportedFormat1");

    [BindingMember("GasLimitFailMessageFormat1")]
    public static LocalizedString GasLimitFailMessageFormat1 => LocalizedString.FromResource("GasLimitFailMessageFormat1");

    [BindingMember("GasLimitFailMessageFormat1")]
    public static string GasLimitFailMessageFormat1Raw => Get("GasLimitFailMessageFormat1");

    [BindingMember("GeneratingMnemonic")]
    public static LocalizedString GeneratingMnemonic => LocalizedString.FromResource("GeneratingMnemonic");

    [BindingMember("GeneratingMnemonic")]
    public static string GeneratingMnemonicRaw => Get("GeneratingMnemonic");

    [BindingMember("IConsent")]
    public static LocalizedString IConsent => LocalizedString.FromResource("IConsent");

    [BindingMember("IConsent")]
    public static string IConsentRaw => Get("IConsent");

    [BindingMember("ImportantInformation")]
    public static LocalizedString ImportantInformation => LocalizedString.FromResource("ImportantInformation");

    [BindingMember("ImportantInformation")]
    public static string ImportantInformationRaw => Get("ImportantInformation");

    [BindingMember("IncludeAdditionalDataLog")]
    public static LocalizedString IncludeAdditionalDataLog => LocalizedString.FromResource("IncludeAdditionalDataLog");

    [BindingMember("IncludeAdditionalDataLog")]
    public static string IncludeAdditionalDataLogRaw => Get("IncludeAdditionalDataLog");

    [BindingMember("InsecureChallenge")]
    public static LocalizedString InsecureChallenge => LocalizedString.FromResource("InsecureChallenge");

    [BindingMember("InsecureChallenge")]
    public static string InsecureChallengeRaw => Get("InsecureChallenge");

    [BindingMember("InsecureConnection")]
    public static LocalizedString InsecureConnection => LocalizedString.FromResource("InsecureConnection");

    [BindingMember("InsecureConnection")]
    public static string InsecureConnectionRaw => Get("InsecureConnection");

    [BindingMember("InsecureConnectionText")]
    public static LocalizedString InsecureConnectionText => LocalizedString.FromResource("InsecureConnectionText");

    [BindingMember("InsecureConnectionText")]
    public static string InsecureConnectionTextRaw => Get("InsecureConnectionText");

    [BindingMember("LastDay24h")]
    public static LocalizedString LastDay24h => LocalizedString.FromResource("LastDay24h");

    [BindingMember("LastDay24h")]
    public static string LastDay24hRaw => Get("LastDay24h");

    [BindingMember("LightTheme")]
    public static LocalizedString LightTheme => LocalizedString.FromResource("LightTheme");

    [BindingMember("LightTheme")]
    public static string LightThemeRaw => Get("LightTheme");

    [BindingMember("LoadingAddress")]
    public static LocalizedString LoadingAddress => LocalizedString.FromResource("LoadingAddress");

    [BindingMember("LoadingAddress")]
    public static string LoadingAddressRaw => Get("LoadingAddress");

    [BindingMember("LoadingAddresses")]
    public static LocalizedString LoadingAddresses => LocalizedString.FromResource("LoadingAddresses");

    [BindingMember("LoadingAddresses")]
    public static string LoadingAddressesRaw => Get("LoadingAddresses");

    [BindingMember("MaxLengthFormat1")]
    public static LocalizedString MaxLengthFormat1 => LocalizedString.FromResource("MaxLengthFormat1");

    [BindingMember("MaxLengthFormat1")]
    public static string MaxLengthFormat1Raw => Get("MaxLengthFormat1");

    [BindingMember("MaximumAssetCanBeSelectedFormat1")]
    public static LocalizedString MaximumAssetCanBeSelectedFormat1 => LocalizedString.FromResource("MaximumAssetCanBeSelectedFormat1");

    [BindingMember("MaximumAssetCanBeSelectedFormat1")]
    public static string MaximumAssetCanBeSelectedFormat1Raw => Get("MaximumAssetCanBeSelectedFormat1");

    [BindingMember("Memo")]
    public static LocalizedString Memo => LocalizedString.FromResource("Memo");

    [BindingMember("Memo")]
    public static string MemoRaw => Get("Memo");

    [BindingMember("MethodNotSupportedFormat1")]
    public static LocalizedString MethodNotSupportedFormat1 => LocalizedString.FromResource("MethodNotSupportedFormat1");

    [BindingMember("MethodNotSupportedFormat1")]
    public static string MethodNotSupportedFormat1Raw => Get("MethodNotSupportedFormat1");

    [BindingMember("MultipleAddresses")]
    public static LocalizedString MultipleAddresses => LocalizedString.FromResource("MultipleAddresses");

    [BindingMember("MultipleAddresses")]
    public static string MultipleAddressesRaw => Get("MultipleAddresses");

    [BindingMember("No")]
    public static LocalizedString No => LocalizedString.FromResource("No");

    [BindingMember("No")]
    public static string NoRaw => Get("No");

    [BindingMember("NoWalletMessage")]
    public static LocalizedString NoWalletMessage => LocalizedString.FromResource("NoWalletMessage");

    [BindingMember("NoWalletMessage")]
    public static string NoWalletMessageRaw => Get("NoWalletMessage");

    [BindingMember("NotEnoughBalanceToPayFee")]
    public static LocalizedString NotEnoughBalanceToPayFee => LocalizedString.FromResource("NotEnoughBalanceToPayFee");

    [BindingMember("NotEnoughBalanceToPayFee")]
    public static string NotEnoughBalanceToPayFeeRaw => Get("NotEnoughBalanceToPayFee");

    [BindingMember("OpenBrowserFormat1")]
    public static LocalizedString OpenBrowserFormat1 => LocalizedString.FromResource("OpenBrowserFormat1");

    [BindingMember("OpenBrowserFormat1")]
    public static string OpenBrowserFormat1Raw => Get("OpenBrowserFormat1");

    [BindingMember("PlatformTokenExpired")]
    public static LocalizedString PlatformTokenExpired => LocalizedString.FromResource("PlatformTokenExpired");

    [BindingMember("PlatformTokenExpired")]
    public static string PlatformTokenExpiredRaw => Get("PlatformTokenExpired");

    [BindingMember("PleaseWaitLoading")]
    public static LocalizedString PleaseWaitLoading => LocalizedString.FromResource("PleaseWaitLoading");

    [BindingMember("PleaseWaitLoading")]
    public static string PleaseWaitLoadingRaw => Get("PleaseWaitLoading");

    [BindingMember("PolkadotExistentialDepositCollectibleFormat1")]
    public static LocalizedString PolkadotExistentialDepositCollectibleFormat1 => LocalizedString.FromResource("PolkadotExistentialDepositCollectibleFormat1");

    [BindingMember("PolkadotExistentialDepositCollectibleFormat1")]
    public static string PolkadotExistentialDepositCollectibleFormat1Raw => Get("PolkadotExistentialDepositCollectibleFormat1");

    [BindingMember("PolkadotExistentialDepositSendingFormat2")]
    public static LocalizedString PolkadotExistentialDepositSendingFormat3 => LocalizedString.FromResource("PolkadotExistentialDepositSendingFormat2");

    [BindingMember("PolkadotExistentialDepositSendingFormat2")]
    public static string PolkadotExistentialDepositSendingFormat3Raw => Get("PolkadotExistentialDepositSendingFormat2");

    [BindingMember("PolkadotMinimumBalanceCollectible")]
    public static LocalizedString PolkadotMinimumBalanceCollectibleFormat2 => LocalizedString.FromResource("PolkadotMinimumBalanceCollectible");

    [BindingMember("PolkadotMinimumBalanceCollectible")]
    public static string PolkadotMinimumBalanceCollectibleFormat2Raw => Get("PolkadotMinimumBalanceCollectible");

    [BindingMember("PolkadotReceiverMinimumBalanceCollectibleFormat")]
    public static LocalizedString PolkadotReceiverMinimumBalanceCollectibleFormat4 => LocalizedString.FromResource("PolkadotReceiverMinimumBalanceCollectibleFormat");

    #endregion
}
