using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class AppMetadataKeys
{
    /// <summary>The currency balances are shown in (CurrencySettings); unset means US dollars.</summary>
    public static readonly IMetadataContextKey<CurrencyCode?> DisplayCurrency = MetadataContextKey.FromKey<CurrencyCode?>(nameof(DisplayCurrency));

    /// <summary>The name the user gave a wallet when creating or importing it.</summary>
    public static readonly IMetadataContextKey<string> WalletName = MetadataContextKey.FromKey<string>(nameof(WalletName));
}
