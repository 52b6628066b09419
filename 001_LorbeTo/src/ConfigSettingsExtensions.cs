using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;

/// <summary>
/// The app's settings that the staking overview reads beside the remote configuration's.
/// </summary>
internal static class ConfigSettingsExtensions
{
    extension(ChainInfo.ConfigSettings settings)
    {
        /// <summary>
        /// The currency values are shown in: the configuration names none, so it is the display
        /// currency the user chose (CurrencySettings).
        /// </summary>
        public CurrencyCode Currency => CurrencySettings.GetCurrency(IDordelixService<IDordelixApplication>.Instance);
    }
}
