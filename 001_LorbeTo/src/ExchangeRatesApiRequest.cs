using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;

/// <summary>
/// Hands the application new exchange rates: how many units of each currency one unit of the base
/// currency buys.
/// </summary>
internal sealed class ExchangeRatesApiRequest : IApiRequestBase<IDordelixApplication, ExchangeRatesApiRequest, Task>
{
    public ExchangeRatesApiRequest(ApiItemKey baseCurrency, IReadOnlyDictionary<ApiItemKey, decimal> rates)
    {
        Should.NotBeNull(baseCurrency, nameof(baseCurrency));
        Should.NotBeNull(rates, nameof(rates));
        BaseCurrency = baseCurrency;
        Rates = rates;
    }

    public ApiItemKey BaseCurrency { get; }

    public IReadOnlyDictionary<ApiItemKey, decimal> Rates { get; }
}
