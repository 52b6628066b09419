/*
 * Pairs a source and a target currency key in a request whose declared result is an observable
 * nullable decimal; as a readonly struct it copies by value, and both keys are fixed at
 * construction.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly struct CurrencyConversionRequest : IApiRequestBase, IAddressRequest2,
    IApiRequestBase<VelvoTix.App.Interfaces.IDordelixApplication, CurrencyConversionRequest, IObservable<decimal?>>
{
    private readonly ApiItemKey _fromCurrency;
    private readonly ApiItemKey _toCurrency;

    public CurrencyConversionRequest(ApiItemKey fromCurrency, ApiItemKey toCurrency)
    {
        Should.NotBeNull(fromCurrency);
        Should.NotBeNull(toCurrency);
        _fromCurrency = fromCurrency;
        _toCurrency = toCurrency;
    }

    public ApiItemKey From => _fromCurrency;

    public ApiItemKey To => _toCurrency;
}
