/*
 * Exposes user-interface text as static properties, each tied to one fixed resource key written as
 * a string literal. Most keys come as a pair: one property returns the LocalizedString that
 * LocalizedString.FromResource builds for the key, and a Raw twin returns the plain string that
 * Get yields for the same key. Both members of a pair carry a BindingMember attribute naming that
 * key, so the key text appears in four places that must stay identical. Nothing is cached or
 * stored between calls; every property read calls FromResource or Get again, so adding or renaming
 * an entry only means editing these literals consistently.
 */
using System.Resources;
using VelvoTix.Bindings.Attributes;
using CultureInfo = System.Globalization.CultureInfo;

#pragma warning disable

namespace LorbeTo.Localization
{
    internal partial class I18n
    {
        /// <summary>
        /// Only a raw string getter is declared for this key. The property name ends in "4Raw",
        /// which the key lacks, so searching resources by property name will not find the entry;
        /// search by the literal. Although the member is public, the enclosing class is internal,
        /// so these properties are reachable only from the same assembly or assemblies it grants
        /// internal access to.
        /// </summary>
        [BindingMember("PolkadotReceiverMinimumBalanceCollectibleFormat")]
        public static string PolkadotReceiverMinimumBalanceCollectibleFormat4Raw
        {
            get
            {
                // The key is an ordinary string literal, so a misspelling still compiles and shows
                // up only at run time, when Get looks it up. The attribute above and this literal
                // must be changed together.
                return Get("PolkadotReceiverMinimumBalanceCollectibleFormat");
            }
        }
        /// <summary>
        /// First regular pair. This member returns a LocalizedString object rather than finished
        /// text. The Raw member below resolves the same key to a string, and both attributes must
        /// name that identical key for the pair to stay linked to one resource entry.
        /// </summary>
        [BindingMember("Processing")]
        public static LocalizedString Processing
        {
            get
            {
                // Nothing is stored, so each read of the property calls FromResource again and
                // returns whatever it builds for the key. Callers that read it repeatedly get a
                // fresh object each time rather than a shared instance.
                return LocalizedString.FromResource("Processing");
            }
        }
        /// <summary>
        /// Shares its BindingMember name with the LocalizedString property above. The two members
        /// differ only in return type, so a caller needing plain text reads this one, and a caller
        /// needing a LocalizedString reads the other.
        /// </summary>
        [BindingMember("Processing")]
        public static string ProcessingRaw
        {
            get
            {
                // Returns Get's string directly without formatting or post-processing. Any
                // placeholder the resource text contains is left for the caller to fill.
                return Get("Processing");
            }
        }
        /// <summary>
        /// Every pair from here on has the same shape. Adding a new entry means copying both
        /// getters and setting the key in four spots: two attributes, the FromResource argument and
        /// the Get argument.
        /// </summary>
        [BindingMember("ReportBug")]
        public static LocalizedString ReportBug
        {
            get
            {
                return LocalizedString.FromResource("ReportBug");
            }
        }
        [BindingMember("ReportBug")]
        public static string ReportBugRaw
        {
            get
            {
                return Get("ReportBug");
            }
        }
        /// <summary>
        /// The key matches the property name exactly. That holds for most pairs, but not all, so
        /// check the literal rather than assuming it follows from the name.
        /// </summary>
        [BindingMember("SalePricePerAsset")]
        public static LocalizedString SalePricePerAsset
        {
            get
            {
                return LocalizedString.FromResource("SalePricePerAsset");
            }
        }
        [BindingMember("SalePricePerAsset")]
        public static string SalePricePerAssetRaw
        {
            get
            {
                return Get("SalePricePerAsset");
            }
        }
        /// <summary>
        /// Two plain getters as usual. Each reads the resource through its own call, so the
        /// LocalizedString and Raw members never share a result object.
        /// </summary>
        [BindingMember("ScrollDownTryAgain")]
        public static LocalizedString ScrollDownTryAgain
        {
            get
            {
                return LocalizedString.FromResource("ScrollDownTryAgain");
            }
        }
        [BindingMember("ScrollDownTryAgain")]
        public static string ScrollDownTryAgainRaw
        {
            get
            {
                return Get("ScrollDownTryAgain");
            }
        }
        /// <summary>
        /// Key and attribute both read "SelectEnvironment". A mismatch between them would make the
        /// binding name point at a different entry than the getter returns.
        /// </summary>
        [BindingMember("SelectEnvironment")]
        public static LocalizedString SelectEnvironment
        {
            get
            {
                return LocalizedString.FromResource("SelectEnvironment");
            }
        }
        [BindingMember("SelectEnvironment")]
        public static string SelectEnvironmentRaw
        {
            get
            {
                return Get("SelectEnvironment");
            }
        }
        /// <summary>
        /// "SendSnapshot" is its own key, separate from the "SnapshotInfo" keys further down.
        /// Editing this text does not change those.
        /// </summary>
        [BindingMember("SendSnapshot")]
        public static LocalizedString SendSnapshot
        {
            get
            {
                return LocalizedString.FromResource("SendSnapshot");
            }
        }
        [BindingMember("SendSnapshot")]
        public static string SendSnapshotRaw
        {
            get
            {
                return Get("SendSnapshot");
            }
        }
        /// <summary>
        /// "ShareApp" and the "ShareAppInfo" key below are distinct resource entries, even though
        /// one name is a prefix of the other.
        /// </summary>
        [BindingMember("ShareApp")]
        public static LocalizedString ShareApp
        {
            get
            {
                return LocalizedString.FromResource("ShareApp");
            }
        }
        [BindingMember("ShareApp")]
        public static string ShareAppRaw
        {
            get
            {
                return Get("ShareApp");
            }
        }
        /// <summary>
        /// The property name adds a Format1 suffix, but the key is plain "ShareAppInfo". The
        /// property can be renamed freely, while changing the key requires editing both literals
        /// and both attributes.
        /// </summary>
        [BindingMember("ShareAppInfo")]
        public static LocalizedString ShareAppInfoFormat1
        {
            get
            {
                return LocalizedString.FromResource("ShareAppInfo");
            }
        }
        /// <summary>
        /// The Raw twin follows the property name rather than the key, so "ShareAppInfoFormat1Raw"
        /// still reads the "ShareAppInfo" entry.
        /// </summary>
        [BindingMember("ShareAppInfo")]
        public static string ShareAppInfoFormat1Raw
        {
            get
            {
                return Get("ShareAppInfo");
            }
        }
        /// <summary>
        /// Here the Format1 suffix is part of the key itself, unlike ShareAppInfo above. A suffix
        /// in a property name therefore cannot be used to predict whether the key carries it.
        /// </summary>
        [BindingMember("ShowXpubFormat1")]
        public static LocalizedString ShowXpubFormat1
        {
            get
            {
                return LocalizedString.FromResource("ShowXpubFormat1");
            }
        }
        [BindingMember("ShowXpubFormat1")]
        public static string ShowXpubFormat1Raw
        {
            get
            {
                return Get("ShowXpubFormat1");
            }
        }
        /// <summary>
        /// "SnapshotInfo" and the "SnapshotInfoFormat2" key below are two separate entries.
        /// Changing one text leaves the other untouched, and each pair reads only its own key.
        /// </summary>
        [BindingMember("SnapshotInfo")]
        public static LocalizedString SnapshotInfo
        {
            get
            {
                return LocalizedString.FromResource("SnapshotInfo");
            }
        }
        [BindingMember("SnapshotInfo")]
        public static string SnapshotInfoRaw
        {
            get
            {
                return Get("SnapshotInfo");
            }
        }
        /// <summary>
        /// The key keeps the Format2 suffix verbatim. A lookup for "SnapshotInfo" would return the
        /// other entry, not this one.
        /// </summary>
        [BindingMember("SnapshotInfoFormat2")]
        public static LocalizedString SnapshotInfoFormat2
        {
            get
            {
                return LocalizedString.FromResource("SnapshotInfoFormat2");
            }
        }
        [BindingMember("SnapshotInfoFormat2")]
        public static string SnapshotInfoFormat2Raw
        {
            get
            {
                return Get("SnapshotInfoFormat2");
            }
        }
        /// <summary>
        /// "SystemTheme" and the "Theme" key that follows are independent entries, looked up by
        /// exact string and not by prefix.
        /// </summary>
        [BindingMember("SystemTheme")]
        public static LocalizedString SystemTheme
        {
            get
            {
                return LocalizedString.FromResource("SystemTheme");
            }
        }
        [BindingMember("SystemTheme")]
        public static string SystemThemeRaw
        {
            get
            {
                return Get("SystemTheme");
            }
        }
        [BindingMember("Theme")]
        public static LocalizedString Theme
        {
            get
            {
                return LocalizedString.FromResource("Theme");
            }
        }
        [BindingMember("Theme")]
        public static string ThemeRaw
        {
            get
            {
                return Get("Theme");
            }
        }
        /// <summary>
        /// A short key such as "Tip" is matched exactly like the long ones. Its brevity has no
        /// effect on how FromResource or Get treat it.
        /// </summary>
        [BindingMember("Tip")]
        public static LocalizedString Tip
        {
            get
            {
                return LocalizedString.FromResource("Tip");
            }
        }
        [BindingMember("Tip")]
        public static string TipRaw
        {
            get
            {
                return Get("Tip");
            }
        }
        /// <summary>
        /// The Format1 suffix is kept in the key here, matching the property name.
        /// </summary>
        [BindingMember("TokenDecimalsFormat1")]
        public static LocalizedString TokenDecimalsFormat1
        {
            get
            {
                return LocalizedString.FromResource("TokenDecimalsFormat1");
            }
        }
        [BindingMember("TokenDecimalsFormat1")]
        public static string TokenDecimalsFormat1Raw
        {
            get
            {
                return Get("TokenDecimalsFormat1");
            }
        }
        [BindingMember("UnexpectedError")]
        public static LocalizedString UnexpectedError
        {
            get
            {
                return LocalizedString.FromResource("UnexpectedError");
            }
        }
        [BindingMember("UnexpectedError")]
        public static string UnexpectedErrorRaw
        {
            get
            {
                return Get("UnexpectedError");
            }
        }
        /// <summary>
        /// "UnrecognizedPlatform" is a different key from "UnrecognizedPlatformText" below. Only
        /// the second property's name gains a Format1 suffix.
        /// </summary>
        [BindingMember("UnrecognizedPlatform")]
        public static LocalizedString UnrecognizedPlatform
        {
            get
            {
                return LocalizedString.FromResource("UnrecognizedPlatform");
            }
        }
        [BindingMember("UnrecognizedPlatform")]
        public static string UnrecognizedPlatformRaw
        {
            get
            {
                return Get("UnrecognizedPlatform");
            }
        }
        /// <summary>
        /// The property is named UnrecognizedPlatformTextFormat1, but its key, its attribute and
        /// the Get call all use "UnrecognizedPlatformText" without the suffix.
        /// </summary>
        [BindingMember("UnrecognizedPlatformText")]
        public static LocalizedString UnrecognizedPlatformTextFormat1
        {
            get
            {
                return LocalizedString.FromResource("UnrecognizedPlatformText");
            }
        }
        [BindingMember("UnrecognizedPlatformText")]
        public static string UnrecognizedPlatformTextFormat1Raw
        {
            get
            {
                return Get("UnrecognizedPlatformText");
            }
        }
        /// <summary>
        /// A title and description pair under two keys. Each LocalizedString/Raw pair resolves only
        /// its own key.
        /// </summary>
        [BindingMember("CameraAccessTitle")]
        public static LocalizedString CameraAccessTitle
        {
            get
            {
                return LocalizedString.FromResource("CameraAccessTitle");
            }
        }
        [BindingMember("CameraAccessTitle")]
        public static string CameraAccessTitleRaw
        {
            get
            {
                return Get("CameraAccessTitle");
            }
        }
        [BindingMember("CameraAccessDesc")]
        public static LocalizedString CameraAccessDesc
        {
            get
            {
                return LocalizedString.FromResource("CameraAccessDesc");
            }
        }
        [BindingMember("CameraAccessDesc")]
        public static string CameraAccessDescRaw
        {
            get
            {
                return Get("CameraAccessDesc");
            }
        }
        /// <summary>
        /// Same pattern as above. The getter body does nothing beyond passing the literal key to
        /// the lookup.
        /// </summary>
        [BindingMember("RemoveTokenStorage")]
        public static LocalizedString RemoveTokenStorage
        {
            get
            {
                return LocalizedString.FromResource("RemoveTokenStorage");
            }
        }
        [BindingMember("RemoveTokenStorage")]
        public static string RemoveTokenStorageRaw
        {
            get
            {
                return Get("RemoveTokenStorage");
            }
        }
        [BindingMember("ReceiveAddressToDesc")]
        public static LocalizedString ReceiveAddressToDesc
        {
            get
            {
                return LocalizedString.FromResource("ReceiveAddressToDesc");
            }
        }
        [BindingMember("ReceiveAddressToDesc")]
        public static string ReceiveAddressToDescRaw
        {
            get
            {
                return Get("ReceiveAddressToDesc");
            }
        }
        /// <summary>
        /// The property name adds Format1, while the key stays "AssetsCnt". Both getters and both
        /// attributes use the shorter form.
        /// </summary>
        [BindingMember("AssetsCnt")]
        public static LocalizedString AssetsCntFormat1
        {
            get
            {
                return LocalizedString.FromResource("AssetsCnt");
            }
        }
        [BindingMember("AssetsCnt")]
        public static string AssetsCntFormat1Raw
        {
            get
            {
                return Get("AssetsCnt");
            }
        }
        /// <summary>
        /// "Cancelled" is read through the same two paths as every other key. There is no special
        /// handling for status words.
        /// </summary>
        [BindingMember("Cancelled")]
        public static LocalizedString Cancelled
        {
            get
            {
                return LocalizedString.FromResource("Cancelled");
            }
        }
        [BindingMember("Cancelled")]
        public static string CancelledRaw
        {
            get
            {
                return Get("Cancelled");
            }
        }
        /// <summary>
        /// "FeatureFlags" and "FeatureFlagsDesc" are looked up separately. Renaming one key does
        /// not rename the other.
        /// </summary>
        [BindingMember("FeatureFlags")]
        public static LocalizedString FeatureFlags
        {
            get
            {
                return LocalizedString.FromResource("FeatureFlags");
            }
        }
        [BindingMember("FeatureFlags")]
        public static string FeatureFlagsRaw
        {
            get
            {
                return Get("FeatureFlags");
            }
        }
        [BindingMember("FeatureFlagsDesc")]
        public static LocalizedString FeatureFlagsDesc
        {
            get
            {
                return LocalizedString.FromResource("FeatureFlagsDesc");
            }
        }
        [BindingMember("FeatureFlagsDesc")]
        public static string FeatureFlagsDescRaw
        {
            get
            {
                return Get("FeatureFlagsDesc");
            }
        }
        /// <summary>
        /// These status entries (Unstaked, Withdrawn, Unknown, Slashed, Blocked) are each a
        /// separate key read by their own pair of getters.
        /// </summary>
        [BindingMember("Unstaked")]
        public static LocalizedString Unstaked
        {
            get
            {
                return LocalizedString.FromResource("Unstaked");
            }
        }
        [BindingMember("Unstaked")]
        public static string UnstakedRaw
        {
            get
            {
                return Get("Unstaked");
            }
        }
        [BindingMember("Withdrawn")]
        public static LocalizedString Withdrawn
        {
            get
            {
                return LocalizedString.FromResource("Withdrawn");
            }
        }
        [BindingMember("Withdrawn")]
        public static string WithdrawnRaw
        {
            get
            {
                return Get("Withdrawn");
            }
        }
        /// <summary>
        /// "Unknown" here is just another resource key chosen by this property. It is not a
        /// fallback value produced when some other lookup fails.
        /// </summary>
        [BindingMember("Unknown")]
        public static LocalizedString Unknown
        {
            get
            {
                return LocalizedString.FromResource("Unknown");
            }
        }
        [BindingMember("Unknown")]
        public static string UnknownRaw
        {
            get
            {
                return Get("Unknown");
            }
        }
        [BindingMember("Slashed")]
        public static LocalizedString Slashed
        {
            get
            {
                return LocalizedString.FromResource("Slashed");
            }
        }
        [BindingMember("Slashed")]
        public static string SlashedRaw
        {
            get
            {
                return Get("Slashed");
            }
        }
        [BindingMember("Blocked")]
        public static LocalizedString Blocked
        {
            get
            {
                return LocalizedString.FromResource("Blocked");
            }
        }
        [BindingMember("Blocked")]
        public static string BlockedRaw
        {
            get
            {
                return Get("Blocked");
            }
        }
        /// <summary>
        /// Another plain pair. The key string matches the property name character for character.
        /// </summary>
        [BindingMember("YouAreUnbonding")]
        public static LocalizedString YouAreUnbonding
        {
            get
            {
                return LocalizedString.FromResource("YouAreUnbonding");
            }
        }
        [BindingMember("YouAreUnbonding")]
        public static string YouAreUnbondingRaw
        {
            get
            {
                return Get("YouAreUnbonding");
            }
        }
        /// <summary>
        /// The key keeps the capital "TC" exactly, and any change in letter case must be made in
        /// all four literal uses.
        /// </summary>
        [BindingMember("StakingTC")]
        public static LocalizedString StakingTC
        {
            get
            {
                return LocalizedString.FromResource("StakingTC");
            }
        }
        [BindingMember("StakingTC")]
        public static string StakingTCRaw
        {
            get
            {
                return Get("StakingTC");
            }
        }
        [BindingMember("InProgress")]
        public static LocalizedString InProgress
        {
            get
            {
                return LocalizedString.FromResource("InProgress");
            }
        }
        [BindingMember("InProgress")]
        public static string InProgressRaw
        {
            get
            {
                return Get("InProgress");
            }
        }
        /// <summary>
        /// This key has no Format suffix, unlike "ValueLessOrEqualToFormat1" further down. The two
        /// entries are not variants of one key.
        /// </summary>
        [BindingMember("ValueGreaterOrEqualToOne")]
        public static LocalizedString ValueGreaterOrEqualToOne
        {
            get
            {
                return LocalizedString.FromResource("ValueGreaterOrEqualToOne");
            }
        }
        [BindingMember("ValueGreaterOrEqualToOne")]
        public static string ValueGreaterOrEqualToOneRaw
        {
            get
            {
                return Get("ValueGreaterOrEqualToOne");
            }
        }
        /// <summary>
        /// The property is named OrUnbondStakedAmountFormat1, but the key drops the suffix and
        /// reads "OrUnbondStakedAmount" in all four places.
        /// </summary>
        [BindingMember("OrUnbondStakedAmount")]
        public static LocalizedString OrUnbondStakedAmountFormat1
        {
            get
            {
                return LocalizedString.FromResource("OrUnbondStakedAmount");
            }
        }
        [BindingMember("OrUnbondStakedAmount")]
        public static string OrUnbondStakedAmountFormat1Raw
        {
            get
            {
                return Get("OrUnbondStakedAmount");
            }
        }
        [BindingMember("NoMatchingResults")]
        public static LocalizedString NoMatchingResults
        {
            get
            {
                return LocalizedString.FromResource("NoMatchingResults");
            }
        }
        [BindingMember("NoMatchingResults")]
        public static string NoMatchingResultsRaw
        {
            get
            {
                return Get("NoMatchingResults");
            }
        }
        /// <summary>
        /// "MaxExceeded" follows the usual pattern: one literal passed to FromResource and the same
        /// literal passed to Get.
        /// </summary>
        [BindingMember("MaxExceeded")]
        public static LocalizedString MaxExceeded
        {
            get
            {
                return LocalizedString.FromResource("MaxExceeded");
            }
        }
        [BindingMember("MaxExceeded")]
        public static string MaxExceededRaw
        {
            get
            {
                return Get("MaxExceeded");
            }
        }
        [BindingMember("Teleported")]
        public static LocalizedString Teleported
        {
            get
            {
                return LocalizedString.FromResource("Teleported");
            }
        }
        [BindingMember("Teleported")]
        public static string TeleportedRaw
        {
            get
            {
                return Get("Teleported");
            }
        }
        /// <summary>
        /// Each pair exposes only text. Neither getter decides when a failure message is shown; it
        /// simply returns the entry for its key.
        /// </summary>
        [BindingMember("ClaimFailed")]
        public static LocalizedString ClaimFailed
        {
            get
            {
                return LocalizedString.FromResource("ClaimFailed");
            }
        }
        [BindingMember("ClaimFailed")]
        public static string ClaimFailedRaw
        {
            get
            {
                return Get("ClaimFailed");
            }
        }
        [BindingMember("CreatedBy")]
        public static LocalizedString CreatedBy
        {
            get
            {
                return LocalizedString.FromResource("CreatedBy");
            }
        }
        [BindingMember("CreatedBy")]
        public static string CreatedByRaw
        {
            get
            {
                return Get("CreatedBy");
            }
        }
        /// <summary>
        /// "FuelTank" and the "FuelTankTooltip" key later on are distinct entries read
        /// independently.
        /// </summary>
        [BindingMember("FuelTank")]
        public static LocalizedString FuelTank
        {
            get
            {
                return LocalizedString.FromResource("FuelTank");
            }
        }
        [BindingMember("FuelTank")]
        public static string FuelTankRaw
        {
            get
            {
                return Get("FuelTank");
            }
        }
        [BindingMember("EarlyBirdRewardedType")]
        public static LocalizedString EarlyBirdRewardedType
        {
            get
            {
                return LocalizedString.FromResource("EarlyBirdRewardedType");
            }
        }
        [BindingMember("EarlyBirdRewardedType")]
        public static string EarlyBirdRewardedTypeRaw
        {
            get
            {
                return Get("EarlyBirdRewardedType");
            }
        }
        [BindingMember("Tokens")]
        public static LocalizedString Tokens
        {
            get
            {
                return LocalizedString.FromResource("Tokens");
            }
        }
        [BindingMember("Tokens")]
        public static string TokensRaw
        {
            get
            {
                return Get("Tokens");
            }
        }
        /// <summary>
        /// The property name ends in Format1, while the key is "InfusionTooltip" without the
        /// suffix.
        /// </summary>
        [BindingMember("InfusionTooltip")]
        public static LocalizedString InfusionTooltipFormat1
        {
            get
            {
                return LocalizedString.FromResource("InfusionTooltip");
            }
        }
        [BindingMember("InfusionTooltip")]
        public static string InfusionTooltipFormat1Raw
        {
            get
            {
                return Get("InfusionTooltip");
            }
        }
        /// <summary>
        /// "DAppNotTriggerTransaction" and the later "DAppWontTriggerTransaction" are separate
        /// keys. Each getter returns only the entry named in its own literal.
        /// </summary>
        [BindingMember("DAppNotTriggerTransaction")]
        public static LocalizedString DAppNotTriggerTransaction
        {
            get
            {
                return LocalizedString.FromResource("DAppNotTriggerTransaction");
            }
        }
        [BindingMember("DAppNotTriggerTransaction")]
        public static string DAppNotTriggerTransactionRaw
        {
            get
            {
                return Get("DAppNotTriggerTransaction");
            }
        }
        /// <summary>
        /// A plain pair. The attribute, FromResource call and Get call all name the same key.
        /// </summary>
        [BindingMember("WalletAppOutdated")]
        public static LocalizedString WalletAppOutdated
        {
            get
            {
                return LocalizedString.FromResource("WalletAppOutdated");
            }
        }
        [BindingMember("WalletAppOutdated")]
        public static string WalletAppOutdatedRaw
        {
            get
            {
                return Get("WalletAppOutdated");
            }
        }
        [BindingMember("MoreInfo")]
        public static LocalizedString MoreInfo
        {
            get
            {
                return LocalizedString.FromResource("MoreInfo");
            }
        }
        [BindingMember("MoreInfo")]
        public static string MoreInfoRaw
        {
            get
            {
                return Get("MoreInfo");
            }
        }
        /// <summary>
        /// The key "NFTs" is case-sensitive text inside a literal. Changing its case means editing
        /// both attributes and both calls.
        /// </summary>
        [BindingMember("NFTs")]
        public static LocalizedString NFTs
        {
            get
            {
                return LocalizedString.FromResource("NFTs");
            }
        }
        [BindingMember("NFTs")]
        public static string NFTsRaw
        {
            get
            {
                return Get("NFTs");
            }
        }
        /// <summary>
        /// A property named With is allowed because it is a static member of this class. Its key is
        /// the literal "With".
        /// </summary>
        [BindingMember("With")]
        public static LocalizedString With
        {
            get
            {
                return LocalizedString.FromResource("With");
            }
        }
        [BindingMember("With")]
        public static string WithRaw
        {
            get
            {
                return Get("With");
            }
        }
        [BindingMember("AddressIsNotSupported")]
        public static LocalizedString AddressIsNotSupported
        {
            get
            {
                return LocalizedString.FromResource("AddressIsNotSupported");
            }
        }
        [BindingMember("AddressIsNotSupported")]
        public static string AddressIsNotSupportedRaw
        {
            get
            {
                return Get("AddressIsNotSupported");
            }
        }
        /// <summary>
        /// "HighestBid" and "LastPrice" below are independent keys with ordinary paired getters.
        /// </summary>
        [BindingMember("HighestBid")]
        public static LocalizedString HighestBid
        {
            get
            {
                return LocalizedString.FromResource("HighestBid");
            }
        }
        [BindingMember("HighestBid")]
        public static string HighestBidRaw
        {
            get
            {
                return Get("HighestBid");
            }
        }
        [BindingMember("LastPrice")]
        public static LocalizedString LastPrice
        {
            get
            {
                return LocalizedString.FromResource("LastPrice");
            }
        }
        [BindingMember("LastPrice")]
        public static string LastPriceRaw
        {
            get
            {
                return Get("LastPrice");
            }
        }
        [BindingMember("Owner")]
        public static LocalizedString Owner
        {
            get
            {
                return LocalizedString.FromResource("Owner");
            }
        }
        [BindingMember("Owner")]
        public static string OwnerRaw
        {
            get
            {
                return Get("Owner");
            }
        }
        /// <summary>
        /// Here the Format1 suffix belongs to the key as well as the property name.
        /// </summary>
        [BindingMember("HaveTraitFormat1")]
        public static LocalizedString HaveTraitFormat1
        {
            get
            {
                return LocalizedString.FromResource("HaveTraitFormat1");
            }
        }
        [BindingMember("HaveTraitFormat1")]
        public static string HaveTraitFormat1Raw
        {
            get
            {
                return Get("HaveTraitFormat1");
            }
        }
        /// <summary>
        /// Tooltip text under its own key, read fresh on each access like every other property in
        /// this class.
        /// </summary>
        [BindingMember("FuelTankTooltip")]
        public static LocalizedString FuelTankTooltip
        {
            get
            {
                return LocalizedString.FromResource("FuelTankTooltip");
            }
        }
        [BindingMember("FuelTankTooltip")]
        public static string FuelTankTooltipRaw
        {
            get
            {
                return Get("FuelTankTooltip");
            }
        }
        /// <summary>
        /// The key names the input error, but the getter performs no validation; it only returns
        /// the stored text.
        /// </summary>
        [BindingMember("BitcoinInputError")]
        public static LocalizedString BitcoinInputError
        {
            get
            {
                return LocalizedString.FromResource("BitcoinInputError");
            }
        }
        [BindingMember("BitcoinInputError")]
        public static string BitcoinInputErrorRaw
        {
            get
            {
                return Get("BitcoinInputError");
            }
        }
        [BindingMember("Dismiss")]
        public static LocalizedString Dismiss
        {
            get
            {
                return LocalizedString.FromResource("Dismiss");
            }
        }
        [BindingMember("Dismiss")]
        public static string DismissRaw
        {
            get
            {
                return Get("Dismiss");
            }
        }
        /// <summary>
        /// Plain pair. Both getters return the entry for "SearchPools" and nothing else.
        /// </summary>
        [BindingMember("SearchPools")]
        public static LocalizedString SearchPools
        {
            get
            {
                return LocalizedString.FromResource("SearchPools");
            }
        }
        [BindingMember("SearchPools")]
        public static string SearchPoolsRaw
        {
            get
            {
                return Get("SearchPools");
            }
        }
        /// <summary>
        /// The key includes the Format1 suffix, in contrast to "ValueGreaterOrEqualToOne" earlier,
        /// which has none.
        /// </summary>
        [BindingMember("ValueLessOrEqualToFormat1")]
        public static LocalizedString ValueLessOrEqualToFormat1
        {
            get
            {
                return LocalizedString.FromResource("ValueLessOrEqualToFormat1");
            }
        }
        [BindingMember("ValueLessOrEqualToFormat1")]
        public static string ValueLessOrEqualToFormat1Raw
        {
            get
            {
                return Get("ValueLessOrEqualToFormat1");
            }
        }
        /// <summary>
        /// Same pattern: a LocalizedString getter and a Raw string getter, both using the key
        /// "ConfirmationCode".
        /// </summary>
        [BindingMember("ConfirmationCode")]
        public static LocalizedString ConfirmationCode
        {
            get
            {
                return LocalizedString.FromResource("ConfirmationCode");
            }
        }
        [BindingMember("ConfirmationCode")]
        public static string ConfirmationCodeRaw
        {
            get
            {
                return Get("ConfirmationCode");
            }
        }
        [BindingMember("Languages")]
        public static LocalizedString Languages
        {
            get
            {
                return LocalizedString.FromResource("Languages");
            }
        }
        [BindingMember("Languages")]
        public static string LanguagesRaw
        {
            get
            {
                return Get("Languages");
            }
        }
        [BindingMember("Currencies")]
        public static LocalizedString Currencies
        {
            get
            {
                return LocalizedString.FromResource("Currencies");
            }
        }
        [BindingMember("Currencies")]
        public static string CurrenciesRaw
        {
            get
            {
                return Get("Currencies");
            }
        }
        /// <summary>
        /// Three domain-related keys follow: unknown, mismatch and scam. Each is a separate entry
        /// with its own pair of getters.
        /// </summary>
        [BindingMember("DAppUnknownDomain")]
        public static LocalizedString DAppUnknownDomain
        {
            get
            {
                return LocalizedString.FromResource("DAppUnknownDomain");
            }
        }
        [BindingMember("DAppUnknownDomain")]
        public static string DAppUnknownDomainRaw
        {
            get
            {
                return Get("DAppUnknownDomain");
            }
        }
        [BindingMember("DAppDomainMismatch")]
        public static LocalizedString DAppDomainMismatch
        {
            get
            {
                return LocalizedString.FromResource("DAppDomainMismatch");
            }
        }
        [BindingMember("DAppDomainMismatch")]
        public static string DAppDomainMismatchRaw
        {
            get
            {
                return Get("DAppDomainMismatch");
            }
        }
        [BindingMember("DAppDomainScam")]
        public static LocalizedString DAppDomainScam
        {
            get
            {
                return LocalizedString.FromResource("DAppDomainScam");
            }
        }
        [BindingMember("DAppDomainScam")]
        public static string DAppDomainScamRaw
        {
            get
            {
                return Get("DAppDomainScam");
            }
        }
        /// <summary>
        /// A separate key from "DAppNotTriggerTransaction" earlier. Both pairs exist side by side,
        /// and neither redirects to the other.
        /// </summary>
        [BindingMember("DAppWontTriggerTransaction")]
        public static LocalizedString DAppWontTriggerTransaction
        {
            get
            {
                return LocalizedString.FromResource("DAppWontTriggerTransaction");
            }
        }
        [BindingMember("DAppWontTriggerTransaction")]
        public static string DAppWontTriggerTransactionRaw
        {
            get
            {
                return Get("DAppWontTriggerTransaction");
            }
        }
        /// <summary>
        /// The metadata keys from here on ("MetadataRefreshQueued", "RefreshTokensMetadata",
        /// "RefreshCollectionMetadata", "RefreshMetadata") are four distinct entries.
        /// </summary>
        [BindingMember("MetadataRefreshQueued")]
        public static LocalizedString MetadataRefreshQueued
        {
            get
            {
                return LocalizedString.FromResource("MetadataRefreshQueued");
            }
        }
        [BindingMember("MetadataRefreshQueued")]
        public static string MetadataRefreshQueuedRaw
        {
            get
            {
                return Get("MetadataRefreshQueued");
            }
        }
        [BindingMember("RefreshTokensMetadata")]
        public static LocalizedString RefreshTokensMetadata
        {
            get
            {
                return LocalizedString.FromResource("RefreshTokensMetadata");
            }
        }
        [BindingMember("RefreshTokensMetadata")]
        public static string RefreshTokensMetadataRaw
        {
            get
            {
                return Get("RefreshTokensMetadata");
            }
        }
        [BindingMember("RefreshCollectionMetadata")]
        public static LocalizedString RefreshCollectionMetadata
        {
            get
            {
                return LocalizedString.FromResource("RefreshCollectionMetadata");
            }
        }
        [BindingMember("RefreshCollectionMetadata")]
        public static string RefreshCollectionMetadataRaw
        {
            get
            {
                return Get("RefreshCollectionMetadata");
            }
        }
        /// <summary>
        /// "RefreshMetadata" is matched exactly. It does not cover the longer refresh keys above,
        /// which are looked up under their full names.
        /// </summary>
        [BindingMember("RefreshMetadata")]
        public static LocalizedString RefreshMetadata
        {
            get
            {
                return LocalizedString.FromResource("RefreshMetadata");
            }
        }
        [BindingMember("RefreshMetadata")]
        public static string RefreshMetadataRaw
        {
            get
            {
                return Get("RefreshMetadata");
            }
        }
        /// <summary>
        /// The key keeps its Format1 suffix, as the property name does.
        /// </summary>
        [BindingMember("SamsungErrorFormat1")]
        public static LocalizedString SamsungErrorFormat1
        {
            get
            {
                return LocalizedString.FromResource("SamsungErrorFormat1");
            }
        }
        [BindingMember("SamsungErrorFormat1")]
        public static string SamsungErrorFormat1Raw
        {
            get
            {
                return Get("SamsungErrorFormat1");
            }
        }
        /// <summary>
        /// Last pair, following the same shape as the rest. New entries are added by repeating
        /// these two getters with a new key in all four places.
        /// </summary>
        [BindingMember("ValidationError")]
        public static LocalizedString ValidationError
        {
            get
            {
                return LocalizedString.FromResource("ValidationError");
            }
        }
        [BindingMember("ValidationError")]
        public static string ValidationErrorRaw
        {
            get
            {
                // Like every Raw getter, this one returns Get's result unchanged and stores
                // nothing, so the next read looks the key up again.
                return Get("ValidationError");
            }
        }
    }
}
