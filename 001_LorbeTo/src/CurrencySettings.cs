using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The display currency the user chose, kept in the application's settings; US dollars until one
/// is chosen.
/// </summary>
internal static class CurrencySettings
{
    public static CurrencyCode GetCurrency(IDordelixApplication application) =>
        application.Metadata.Get(AppMetadataKeys.DisplayCurrency, null) ?? Currency.Default;
}
