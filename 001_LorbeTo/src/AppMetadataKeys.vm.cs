using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class AppMetadataKeys
{
    /// <summary>The currency balances are shown in (CurrencySettings); unset means US dollars.</summary>
    public static readonly IMetadataContextKey<CurrencyCode?> DisplayCurrency = MetadataContextKey.FromKey<CurrencyCode?>(nameof(DisplayCurrency));
}
