using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Keys of the values that the app keeps in its application metadata.
/// </summary>
internal static partial class AppMetadataKeys
{
    /// <summary>The locale the app is shown in; English (United States) when unset.</summary>
    public static readonly IMetadataContextKey<IDecorable<IdentifiedItem>> Locale = MetadataContextKey.FromKey<IDecorable<IdentifiedItem>>(nameof(Locale));

    /// <summary>The currency balances are shown in (CurrencySettings); unset means US dollars.</summary>
    public static readonly IMetadataContextKey<CurrencyCode?> DisplayCurrency = MetadataContextKey.FromKey<CurrencyCode?>(nameof(DisplayCurrency));

    /// <summary>The theme the user picked (ThemeComponent); unset or the system-derived entry follows the system.</summary>
    public static readonly IMetadataContextKey<IDecorable<SectionOwner>?> Theme = MetadataContextKey.FromKey<IDecorable<SectionOwner>?>(nameof(Theme));

    /// <summary>Whether the fee section starts on the option without a fuel tank (FuelTankSection); unset is false.</summary>
    public static readonly IMetadataContextKey<bool> UseMaxFuelLimit = MetadataContextKey.FromKey<bool>(nameof(UseMaxFuelLimit));

    /// <summary>The app-wide gas fee request mode; ApiStatus2.Long lets long fee calls run in full.</summary>
    public static readonly IMetadataContextKey<ApiStatus2> GasFeesRequestMode = MetadataContextKey.FromKey<ApiStatus2>(nameof(GasFeesRequestMode));

    /// <summary>
    /// Whether an account's current address is looked up (AddressLookupHandler): a switch of the
    /// application, off unless set.
    /// </summary>
    public static readonly IMetadataContextKey<bool> avsi = MetadataContextKey.FromKey<bool>(nameof(avsi));

    /// <summary>The chain info of the remote configuration, once it is loaded, in the application's metadata.</summary>
    public static readonly IMetadataContextKey<ChainInfo?> ChainInfo = MetadataContextKey.FromKey<ChainInfo?>(nameof(ChainInfo));
}
