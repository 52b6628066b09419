using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class AppMetadataKeys
{
    /// <summary>The currency balances are shown in (CurrencySettings); unset means US dollars.</summary>
    public static readonly IMetadataContextKey<CurrencyCode?> DisplayCurrency = MetadataContextKey.FromKey<CurrencyCode?>(nameof(DisplayCurrency));

    /// <summary>The theme the user picked (ThemeComponent); unset or the system-derived entry follows the system.</summary>
    public static readonly IMetadataContextKey<IDecorable<SectionOwner>?> Theme = MetadataContextKey.FromKey<IDecorable<SectionOwner>?>(nameof(Theme));

    /// <summary>Whether the fee section starts on the option without a fuel tank (FuelTankSection); unset is false.</summary>
    public static readonly IMetadataContextKey<bool> UseMaxFuelLimit = MetadataContextKey.FromKey<bool>(nameof(UseMaxFuelLimit));
}
