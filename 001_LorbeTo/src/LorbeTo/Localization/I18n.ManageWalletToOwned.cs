/*
 * Exposes one alphabetical run of localized text entries to code and to data binding, one resource
 * key at a time. For most keys the partial class defines two static read-only properties: one
 * returns a LocalizedString made by LocalizedString.FromResource, the other returns a plain string
 * from the class's Get method. Both members of a pair carry a BindingMember attribute whose name
 * is the resource key, not the C# property name. Every getter is expression-bodied with no backing
 * field, so nothing is cached here and each read calls FromResource or Get again with the same
 * literal.
 */
using VelvoTix.Bindings.Attributes;

namespace LorbeTo.Localization;

internal partial class I18n
{
    /// <summary>
    /// Returns the "MainWallet" text as a plain string by calling Get on every read; the binding
    /// name is the bare key, so the Raw suffix exists only on the C# side.
    /// </summary>
    [BindingMember("MainWallet")]
    public static string MainWalletRaw => Get("MainWallet");

    /// <summary>
    /// FromResource receives only the key literal, and its result is returned as is. Two reads of
    /// this property are two separate calls, so a caller that needs one stable instance must keep
    /// the value itself.
    /// </summary>
    [BindingMember("ManageWallet")]
    public static LocalizedString ManageWallet => LocalizedString.FromResource("ManageWallet");

    /// <summary>
    /// Shares both the key literal and the binding name with the property above. Renaming either C#
    /// property leaves the bound name unchanged, but changing a key means editing four strings: two
    /// attributes and two literals.
    /// </summary>
    [BindingMember("ManageWallet")]
    public static string ManageWalletRaw => Get("ManageWallet");

    /// <summary>
    /// "ManageWallets" and "ManageWallet" are separate keys that differ only by the trailing s.
    /// Nothing here derives a plural from a singular, so each form needs its own entry and its own
    /// pair of properties.
    /// </summary>
    [BindingMember("ManageWallets")]
    public static LocalizedString ManageWallets => LocalizedString.FromResource("ManageWallets");

    /// <summary>
    /// Same pattern as every Raw member: the returned string is whatever Get yields for the
    /// literal, and no formatting or fallback is added in this getter.
    /// </summary>
    [BindingMember("ManageWallets")]
    public static string ManageWalletsRaw => Get("ManageWallets");

    [BindingMember("MarketCap")]
    public static LocalizedString MarketCap => LocalizedString.FromResource("MarketCap");

    [BindingMember("MarketCap")]
    public static string MarketCapRaw => Get("MarketCap");

    /// <summary>
    /// "Marketplace" and "Marketplaces" are again two independent keys. They are listed next to
    /// each other because members follow the keys' alphabetical order.
    /// </summary>
    [BindingMember("Marketplace")]
    public static LocalizedString Marketplace => LocalizedString.FromResource("Marketplace");

    [BindingMember("Marketplace")]
    public static string MarketplaceRaw => Get("Marketplace");

    [BindingMember("Marketplaces")]
    public static LocalizedString Marketplaces => LocalizedString.FromResource("Marketplaces");

    [BindingMember("Marketplaces")]
    public static string MarketplacesRaw => Get("Marketplaces");

    [BindingMember("MatchingItems")]
    public static LocalizedString MatchingItems => LocalizedString.FromResource("MatchingItems");

    [BindingMember("MatchingItems")]
    public static string MatchingItemsRaw => Get("MatchingItems");

    /// <summary>
    /// "MaxFee" and "MaxTransactionFee" further down are distinct literals, so each one selects its
    /// own entry even though the names overlap.
    /// </summary>
    [BindingMember("MaxFee")]
    public static LocalizedString MaxFee => LocalizedString.FromResource("MaxFee");

    [BindingMember("MaxFee")]
    public static string MaxFeeRaw => Get("MaxFee");

    [BindingMember("MaxSlippage")]
    public static LocalizedString MaxSlippage => LocalizedString.FromResource("MaxSlippage");

    [BindingMember("MaxSlippage")]
    public static string MaxSlippageRaw => Get("MaxSlippage");

    [BindingMember("MaxTransactionFee")]
    public static LocalizedString MaxTransactionFee => LocalizedString.FromResource("MaxTransactionFee");

    [BindingMember("MaxTransactionFee")]
    public static string MaxTransactionFeeRaw => Get("MaxTransactionFee");

    /// <summary>
    /// The "Melt" group begins here. Each derived key, such as "MeltAmount" or "MeltFee", is
    /// written out in full rather than built from "Melt", so a search for the whole literal finds
    /// every use.
    /// </summary>
    [BindingMember("Melt")]
    public static LocalizedString Melt => LocalizedString.FromResource("Melt");

    [BindingMember("Melt")]
    public static string MeltRaw => Get("Melt");

    [BindingMember("MeltAmount")]
    public static LocalizedString MeltAmount => LocalizedString.FromResource("MeltAmount");

    [BindingMember("MeltAmount")]
    public static string MeltAmountRaw => Get("MeltAmount");

    /// <summary>
    /// "Melted" sorts before "MeltFee" because members are ordered by key without regard to case:
    /// comparing "melte" with "meltf", e comes before f. New pairs should be placed the same way so
    /// keys stay easy to find.
    /// </summary>
    [BindingMember("Melted")]
    public static LocalizedString Melted => LocalizedString.FromResource("Melted");

    [BindingMember("Melted")]
    public static string MeltedRaw => Get("Melted");

    [BindingMember("MeltFee")]
    public static LocalizedString MeltFee => LocalizedString.FromResource("MeltFee");

    [BindingMember("MeltFee")]
    public static string MeltFeeRaw => Get("MeltFee");

    [BindingMember("MeltNFT")]
    public static LocalizedString MeltNFT => LocalizedString.FromResource("MeltNFT");

    [BindingMember("MeltNFT")]
    public static string MeltNFTRaw => Get("MeltNFT");

    [BindingMember("MeltSuccessCopy")]
    public static LocalizedString MeltSuccessCopy => LocalizedString.FromResource("MeltSuccessCopy");

    [BindingMember("MeltSuccessCopy")]
    public static string MeltSuccessCopyRaw => Get("MeltSuccessCopy");

    [BindingMember("MeltTotal")]
    public static LocalizedString MeltTotal => LocalizedString.FromResource("MeltTotal");

    [BindingMember("MeltTotal")]
    public static string MeltTotalRaw => Get("MeltTotal");

    /// <summary>
    /// The property name carries a Format1 suffix that its key "MeltWarning" does not. Both the
    /// attribute and FromResource use the unsuffixed key, so appending the suffix to the literal
    /// would point at a different entry.
    /// </summary>
    [BindingMember("MeltWarning")]
    public static LocalizedString MeltWarningFormat1 => LocalizedString.FromResource("MeltWarning");

    /// <summary>
    /// Takes no arguments. It returns Get's string for "MeltWarning" with nothing substituted into
    /// it, so any filling in is left to the caller.
    /// </summary>
    [BindingMember("MeltWarning")]
    public static string MeltWarningFormat1Raw => Get("MeltWarning");

    [BindingMember("Message")]
    public static LocalizedString Message => LocalizedString.FromResource("Message");

    [BindingMember("Message")]
    public static string MessageRaw => Get("Message");

    [BindingMember("Migrate")]
    public static LocalizedString Migrate => LocalizedString.FromResource("Migrate");

    [BindingMember("Migrate")]
    public static string MigrateRaw => Get("Migrate");

    /// <summary>
    /// Key and property name match exactly, including the mixed capitals in "ENJEFI". The literal
    /// is the only link to the resource entry, so its spelling has to be kept as it stands.
    /// </summary>
    [BindingMember("MigrateENJEFIMsg")]
    public static LocalizedString MigrateENJEFIMsg => LocalizedString.FromResource("MigrateENJEFIMsg");

    [BindingMember("MigrateENJEFIMsg")]
    public static string MigrateENJEFIMsgRaw => Get("MigrateENJEFIMsg");

    [BindingMember("MigrateEnjWarning")]
    public static LocalizedString MigrateEnjWarning => LocalizedString.FromResource("MigrateEnjWarning");

    [BindingMember("MigrateEnjWarning")]
    public static string MigrateEnjWarningRaw => Get("MigrateEnjWarning");

    [BindingMember("MigrateInProgress")]
    public static LocalizedString MigrateInProgress => LocalizedString.FromResource("MigrateInProgress");

    [BindingMember("MigrateInProgress")]
    public static string MigrateInProgressRaw => Get("MigrateInProgress");

    /// <summary>
    /// The Format2 suffix exists only on the C# names. The key stays "MigrateInProgressText" in the
    /// attribute and in the call, following the same rule as MeltWarningFormat1.
    /// </summary>
    [BindingMember("MigrateInProgressText")]
    public static LocalizedString MigrateInProgressTextFormat2 => LocalizedString.FromResource("MigrateInProgressText");

    [BindingMember("MigrateInProgressText")]
    public static string MigrateInProgressTextFormat2Raw => Get("MigrateInProgressText");

    [BindingMember("MigrateStep")]
    public static LocalizedString MigrateStep => LocalizedString.FromResource("MigrateStep");

    [BindingMember("MigrateStep")]
    public static string MigrateStepRaw => Get("MigrateStep");

    /// <summary>
    /// "MigrateToSelnerex" opens a set of keys with the numeric suffixes 1, 2 and 3 plus "Copy".
    /// </summary>
    [BindingMember("MigrateToSelnerex")]
    public static LocalizedString MigrateToSelnerex => LocalizedString.FromResource("MigrateToSelnerex");

    [BindingMember("MigrateToSelnerex")]
    public static string MigrateToSelnerexRaw => Get("MigrateToSelnerex");

    /// <summary>
    /// Each numbered key is its own literal, not an index added to a base string, so a further step
    /// would need its own hand-written pair.
    /// </summary>
    [BindingMember("MigrateToSelnerex1")]
    public static LocalizedString MigrateToSelnerex1 => LocalizedString.FromResource("MigrateToSelnerex1");

    [BindingMember("MigrateToSelnerex1")]
    public static string MigrateToSelnerex1Raw => Get("MigrateToSelnerex1");

    [BindingMember("MigrateToSelnerex2")]
    public static LocalizedString MigrateToSelnerex2 => LocalizedString.FromResource("MigrateToSelnerex2");

    [BindingMember("MigrateToSelnerex2")]
    public static string MigrateToSelnerex2Raw => Get("MigrateToSelnerex2");

    [BindingMember("MigrateToSelnerex3")]
    public static LocalizedString MigrateToSelnerex3 => LocalizedString.FromResource("MigrateToSelnerex3");

    [BindingMember("MigrateToSelnerex3")]
    public static string MigrateToSelnerex3Raw => Get("MigrateToSelnerex3");

    /// <summary>
    /// Copy-suffixed keys such as this one and "MeltSuccessCopy" follow the same two-member
    /// pattern. The suffix is part of the key string itself.
    /// </summary>
    [BindingMember("MigrateToSelnerexCopy")]
    public static LocalizedString MigrateToSelnerexCopy => LocalizedString.FromResource("MigrateToSelnerexCopy");

    [BindingMember("MigrateToSelnerexCopy")]
    public static string MigrateToSelnerexCopyRaw => Get("MigrateToSelnerexCopy");

    [BindingMember("MigrateTokens")]
    public static LocalizedString MigrateTokens => LocalizedString.FromResource("MigrateTokens");

    [BindingMember("MigrateTokens")]
    public static string MigrateTokensRaw => Get("MigrateTokens");

    /// <summary>
    /// Here, unlike MeltWarning, the Format1 suffix is part of the key literal as well. A
    /// property's suffix therefore does not show whether the key has one, so the literal must be
    /// read.
    /// </summary>
    [BindingMember("MinCharactersFormat1")]
    public static LocalizedString MinCharactersFormat1 => LocalizedString.FromResource("MinCharactersFormat1");

    [BindingMember("MinCharactersFormat1")]
    public static string MinCharactersFormat1Raw => Get("MinCharactersFormat1");

    /// <summary>
    /// The property is named MinDustFormat1, but it reads the unsuffixed key "MinDust". The
    /// attribute uses that same key, so binding sees "MinDust".
    /// </summary>
    [BindingMember("MinDust")]
    public static LocalizedString MinDustFormat1 => LocalizedString.FromResource("MinDust");

    [BindingMember("MinDust")]
    public static string MinDustFormat1Raw => Get("MinDust");

    [BindingMember("Mint")]
    public static LocalizedString Mint => LocalizedString.FromResource("Mint");

    [BindingMember("Mint")]
    public static string MintRaw => Get("Mint");

    /// <summary>
    /// The property is MintAssetTextFormat1 and the key is "MintAssetText". This is the third case
    /// in this run where the suffix stays on the C# name only.
    /// </summary>
    [BindingMember("MintAssetText")]
    public static LocalizedString MintAssetTextFormat1 => LocalizedString.FromResource("MintAssetText");

    [BindingMember("MintAssetText")]
    public static string MintAssetTextFormat1Raw => Get("MintAssetText");

    /// <summary>
    /// "Minted" comes after "MintAssetText" because, ignoring case, "minte" sorts after "minta".
    /// </summary>
    [BindingMember("Minted")]
    public static LocalizedString Minted => LocalizedString.FromResource("Minted");

    [BindingMember("Minted")]
    public static string MintedRaw => Get("Minted");

    [BindingMember("MissingBalancesWarning")]
    public static LocalizedString MissingBalancesWarning => LocalizedString.FromResource("MissingBalancesWarning");

    [BindingMember("MissingBalancesWarning")]
    public static string MissingBalancesWarningRaw => Get("MissingBalancesWarning");

    /// <summary>
    /// The key is used exactly as written in the literal. Binding and lookup both depend on that
    /// exact string.
    /// </summary>
    [BindingMember("MngAddress")]
    public static LocalizedString MngAddress => LocalizedString.FromResource("MngAddress");

    [BindingMember("MngAddress")]
    public static string MngAddressRaw => Get("MngAddress");

    [BindingMember("MngWatchWallet")]
    public static LocalizedString MngWatchWallet => LocalizedString.FromResource("MngWatchWallet");

    [BindingMember("MngWatchWallet")]
    public static string MngWatchWalletRaw => Get("MngWatchWallet");

    [BindingMember("Moonbirds")]
    public static LocalizedString Moonbirds => LocalizedString.FromResource("Moonbirds");

    [BindingMember("Moonbirds")]
    public static string MoonbirdsRaw => Get("Moonbirds");

    [BindingMember("More")]
    public static LocalizedString More => LocalizedString.FromResource("More");

    [BindingMember("More")]
    public static string MoreRaw => Get("More");

    [BindingMember("MoreButton")]
    public static LocalizedString MoreButton => LocalizedString.FromResource("MoreButton");

    [BindingMember("MoreButton")]
    public static string MoreButtonRaw => Get("MoreButton");

    [BindingMember("MoreDApps")]
    public static LocalizedString MoreDApps => LocalizedString.FromResource("MoreDApps");

    [BindingMember("MoreDApps")]
    public static string MoreDAppsRaw => Get("MoreDApps");

    /// <summary>
    /// The key "MoveToFormat1" keeps its suffix, like "MinCharactersFormat1". The Raw twin below
    /// uses the identical literal.
    /// </summary>
    [BindingMember("MoveToFormat1")]
    public static LocalizedString MoveToFormat1 => LocalizedString.FromResource("MoveToFormat1");

    [BindingMember("MoveToFormat1")]
    public static string MoveToFormat1Raw => Get("MoveToFormat1");

    [BindingMember("MultiSent")]
    public static LocalizedString MultiSent => LocalizedString.FromResource("MultiSent");

    [BindingMember("MultiSent")]
    public static string MultiSentRaw => Get("MultiSent");

    [BindingMember("MyEthWallet")]
    public static LocalizedString MyEthWallet => LocalizedString.FromResource("MyEthWallet");

    [BindingMember("MyEthWallet")]
    public static string MyEthWalletRaw => Get("MyEthWallet");

    [BindingMember("MyWallet")]
    public static LocalizedString MyWallet => LocalizedString.FromResource("MyWallet");

    [BindingMember("MyWallet")]
    public static string MyWalletRaw => Get("MyWallet");

    /// <summary>
    /// A static member called Name lives on I18n, so inside this partial class an unqualified Name
    /// resolves to this LocalizedString property.
    /// </summary>
    [BindingMember("Name")]
    public static LocalizedString Name => LocalizedString.FromResource("Name");

    [BindingMember("Name")]
    public static string NameRaw => Get("Name");

    [BindingMember("NameYourWallet")]
    public static LocalizedString NameYourWallet => LocalizedString.FromResource("NameYourWallet");

    [BindingMember("NameYourWallet")]
    public static string NameYourWalletRaw => Get("NameYourWallet");

    [BindingMember("Network")]
    public static LocalizedString Network => LocalizedString.FromResource("Network");

    [BindingMember("Network")]
    public static string NetworkRaw => Get("Network");

    [BindingMember("NetworkBrowse")]
    public static LocalizedString NetworkBrowse => LocalizedString.FromResource("NetworkBrowse");

    [BindingMember("NetworkBrowse")]
    public static string NetworkBrowseRaw => Get("NetworkBrowse");

    [BindingMember("NewAddress")]
    public static LocalizedString NewAddress => LocalizedString.FromResource("NewAddress");

    [BindingMember("NewAddress")]
    public static string NewAddressRaw => Get("NewAddress");

    [BindingMember("NewContact")]
    public static LocalizedString NewContact => LocalizedString.FromResource("NewContact");

    [BindingMember("NewContact")]
    public static string NewContactRaw => Get("NewContact");

    [BindingMember("NewPassword")]
    public static LocalizedString NewPassword => LocalizedString.FromResource("NewPassword");

    [BindingMember("NewPassword")]
    public static string NewPasswordRaw => Get("NewPassword");

    [BindingMember("NewPoolTooltip")]
    public static LocalizedString NewPoolTooltip => LocalizedString.FromResource("NewPoolTooltip");

    [BindingMember("NewPoolTooltip")]
    public static string NewPoolTooltipRaw => Get("NewPoolTooltip");

    [BindingMember("NewWallet")]
    public static LocalizedString NewWallet => LocalizedString.FromResource("NewWallet");

    [BindingMember("NewWallet")]
    public static string NewWalletRaw => Get("NewWallet");

    /// <summary>
    /// "Next" sorts before "NFTAvailableClaim" because, ignoring case, e comes before f. This
    /// confirms the ordering is not ordinal, where uppercase F would come first.
    /// </summary>
    [BindingMember("Next")]
    public static LocalizedString Next => LocalizedString.FromResource("Next");

    [BindingMember("Next")]
    public static string NextRaw => Get("Next");

    [BindingMember("NFTAvailableClaim")]
    public static LocalizedString NFTAvailableClaim => LocalizedString.FromResource("NFTAvailableClaim");

    [BindingMember("NFTAvailableClaim")]
    public static string NFTAvailableClaimRaw => Get("NFTAvailableClaim");

    [BindingMember("NFTId")]
    public static LocalizedString NFTId => LocalizedString.FromResource("NFTId");

    [BindingMember("NFTId")]
    public static string NFTIdRaw => Get("NFTId");

    [BindingMember("NFTMigration")]
    public static LocalizedString NFTMigration => LocalizedString.FromResource("NFTMigration");

    [BindingMember("NFTMigration")]
    public static string NFTMigrationRaw => Get("NFTMigration");

    /// <summary>
    /// "NoColl" and "NoCollection" are separate keys, even though one is a prefix of the other.
    /// Each literal selects only its own entry.
    /// </summary>
    [BindingMember("NoColl")]
    public static LocalizedString NoColl => LocalizedString.FromResource("NoColl");

    [BindingMember("NoColl")]
    public static string NoCollRaw => Get("NoColl");

    [BindingMember("NoCollection")]
    public static LocalizedString NoCollection => LocalizedString.FromResource("NoCollection");

    [BindingMember("NoCollection")]
    public static string NoCollectionRaw => Get("NoCollection");

    [BindingMember("NoItemSelected")]
    public static LocalizedString NoItemSelected => LocalizedString.FromResource("NoItemSelected");

    [BindingMember("NoItemSelected")]
    public static string NoItemSelectedRaw => Get("NoItemSelected");

    [BindingMember("NoMoreBeam")]
    public static LocalizedString NoMoreBeam => LocalizedString.FromResource("NoMoreBeam");

    [BindingMember("NoMoreBeam")]
    public static string NoMoreBeamRaw => Get("NoMoreBeam");

    /// <summary>
    /// "Nonce" falls between "NoMoreBeam" and "NoProject" under case-insensitive ordering, with m
    /// before n before p in the third letter.
    /// </summary>
    [BindingMember("Nonce")]
    public static LocalizedString Nonce => LocalizedString.FromResource("Nonce");

    [BindingMember("Nonce")]
    public static string NonceRaw => Get("Nonce");

    [BindingMember("NoProject")]
    public static LocalizedString NoProject => LocalizedString.FromResource("NoProject");

    [BindingMember("NoProject")]
    public static string NoProjectRaw => Get("NoProject");

    [BindingMember("NoProjectTxt")]
    public static LocalizedString NoProjectTxt => LocalizedString.FromResource("NoProjectTxt");

    [BindingMember("NoProjectTxt")]
    public static string NoProjectTxtRaw => Get("NoProjectTxt");

    [BindingMember("NotEligibleWarning")]
    public static LocalizedString NotEligibleWarning => LocalizedString.FromResource("NotEligibleWarning");

    [BindingMember("NotEligibleWarning")]
    public static string NotEligibleWarningRaw => Get("NotEligibleWarning");

    [BindingMember("NotEnoughBalance")]
    public static LocalizedString NotEnoughBalance => LocalizedString.FromResource("NotEnoughBalance");

    [BindingMember("NotEnoughBalance")]
    public static string NotEnoughBalanceRaw => Get("NotEnoughBalance");

    [BindingMember("Notifications")]
    public static LocalizedString Notifications => LocalizedString.FromResource("Notifications");

    [BindingMember("Notifications")]
    public static string NotificationsRaw => Get("Notifications");

    [BindingMember("NotLiableMsg")]
    public static LocalizedString NotLiableMsg => LocalizedString.FromResource("NotLiableMsg");

    [BindingMember("NotLiableMsg")]
    public static string NotLiableMsgRaw => Get("NotLiableMsg");

    /// <summary>
    /// The ordering reads "NotLiableMsg", "NoTrans", "NotValidWordFormat1": after "not", the next
    /// letters l, r and v decide the order, whatever their case.
    /// </summary>
    [BindingMember("NoTrans")]
    public static LocalizedString NoTrans => LocalizedString.FromResource("NoTrans");

    [BindingMember("NoTrans")]
    public static string NoTransRaw => Get("NoTrans");

    [BindingMember("NotValidWordFormat1")]
    public static LocalizedString NotValidWordFormat1 => LocalizedString.FromResource("NotValidWordFormat1");

    [BindingMember("NotValidWordFormat1")]
    public static string NotValidWordFormat1Raw => Get("NotValidWordFormat1");

    [BindingMember("Okay")]
    public static LocalizedString Okay => LocalizedString.FromResource("Okay");

    [BindingMember("Okay")]
    public static string OkayRaw => Get("Okay");

    [BindingMember("OrderByName")]
    public static LocalizedString OrderByName => LocalizedString.FromResource("OrderByName");

    [BindingMember("OrderByName")]
    public static string OrderByNameRaw => Get("OrderByName");

    [BindingMember("OrderByPlatform")]
    public static LocalizedString OrderByPlatform => LocalizedString.FromResource("OrderByPlatform");

    [BindingMember("OrderByPlatform")]
    public static string OrderByPlatformRaw => Get("OrderByPlatform");

    /// <summary>
    /// A static property called Overview sits alongside the others. Its key and binding name are
    /// also "Overview".
    /// </summary>
    [BindingMember("Overview")]
    public static LocalizedString Overview => LocalizedString.FromResource("Overview");

    [BindingMember("Overview")]
    public static string OverviewRaw => Get("Overview");

    [BindingMember("OwnAsset")]
    public static LocalizedString OwnAsset => LocalizedString.FromResource("OwnAsset");

    [BindingMember("OwnAsset")]
    public static string OwnAssetRaw => Get("OwnAsset");

    /// <summary>
    /// Returns the LocalizedString for "Owned". Like every getter here, it calls FromResource
    /// afresh on each access and keeps no state between reads.
    /// </summary>
    [BindingMember("Owned")]
    public static LocalizedString Owned => LocalizedString.FromResource("Owned");
}
