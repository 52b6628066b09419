using System.Threading;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class ApplicationDecoratorsApiHandler
{
    /// <summary>
    /// The display currency kept in the application's settings; a chosen currency that is no fiat
    /// currency of the list gives the default, US dollars.
    /// </summary>
    public IDecorable<CurrencyBase> TryInvoke(DecoratorRequest request, IDordelixApplication provider, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        CurrencySettings.GetCurrency(provider) as CurrencyBase ?? Currency.Default;
}
