/*
 * Keeps currency exchange rates and serves them as live streams. Incoming rates are stored in
 * _values relative to the US dollar and persisted through the price cache, and LoadState reads
 * persisted values back. Conversion requests share one BehaviorSubject per currency pair, and
 * UpdateSubjects pushes each changed price to them. _values is guarded by this object and
 * _subjects by _priceCache; where both locks are held, _priceCache is taken first.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;
using System.Globalization;
using System.Reactive.Linq;
using System.Reactive.Subjects;

internal sealed partial class ExchangeRateHandler : IApiHandlerComponent<IDordelixApplication>, IApiProviderComponent<IDordelixApplication>,
    IApiHandlerComponent<IDordelixApplication, ExchangeRatesApiRequest, Task>, IApiHandlerComponent<IDordelixApplication, CurrencyConversionRequest, IObservable<decimal?>>
{
    #region Fields

    private readonly ApiResultCache<string, decimal> _priceCache;
    private DictionarySlim<(string baseId, string targetId), BehaviorSubject<decimal?>> _subjects;
    private DictionarySlim<string, decimal> _values;
    /// <summary>
    /// The current or last load started by UpdatePrices, shared by concurrent callers.
    /// </summary>
    private Task? _task;

    #endregion

    #region Constructors

    public ExchangeRateHandler()
    {
        _values = new DictionarySlim<string, decimal>();
        _subjects = new DictionarySlim<(string baseId, string targetId), BehaviorSubject<decimal?>>();
        _priceCache = new ApiResultCache<string, decimal>(SaveRateAsync, null, null);
    }

    #endregion

    #region Methods

    private static string GetPrimaryCurrency() => Currency.usDollar.Symbol;

    private object GetLock() => this;

    private object GetPriceLock() => _priceCache;

    public IObservable<decimal?> TryInvoke(CurrencyConversionRequest request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var from = request.From;
        var to = request.To;
        // Testnet coins get an empty result, and identical currencies get a constant one, without
        // reading any rates.
        if (IsUndefined(from) || IsUndefined(to))
            return ObservableResults.Empty;

        if (from.Id == to.Id)
            return ObservableResults.One;

        // FromAsync emits once when the load completes and Skip(1) drops that item. This part
        // therefore only delays the subject until stored rates have loaded, and passes on any load
        // error.
        var observable = Observable.FromAsync(UpdatePrices).Select(_ => (decimal?)null).Skip(1);

        string baseId;
        decimal? multiplier;
        // A pegged currency with a known base and rate reuses the base currency's subject. With a
        // peg rate of 2 and a base price of 0.5 the result is 1.0; a null price stays null.
        if (from is PeggedCurrency pegged && pegged.BaseCurrency != null && pegged.GetPegRate().HasValue)
        {
            baseId = pegged.BaseCurrency.Id;
            multiplier = pegged.GetPegRate()!.Value;
        }
        else
        {
            baseId = from.Id;
            multiplier = null;
        }

        var key = (baseId, to.Id);

        BehaviorSubject<decimal?>? value;
        lock (GetPriceLock())
        {
            if (!_subjects.TryGetValue(key, out value))
            {
                // Seeded with the price known now, which is null until the needed rates exist.
                value = new BehaviorSubject<decimal?>(GetPrice(key.Item1, key.Item2));
                _subjects.GetOrAddValueRef(key) = value;
            }
        }

        IObservable<decimal?> result = observable.Concat(value.AsObservable()).DistinctUntilChanged();
        if (multiplier.HasValue)
            result = result.Select(i => i * multiplier);

        return result;
    }

    public async Task TryInvoke(ExchangeRatesApiRequest request, IDordelixApplication service, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var baseCurrency = request.BaseCurrency;
        var rates = request.Rates;
        // Awaiting the load first keeps a running LoadState from writing stored values over the
        // rates set below.
        await UpdatePrices().ConfigureAwait(false);

        lock (GetLock())
        {
            if (ShellRefreshHelper.HasSameId<string>(baseCurrency, Currency.usDollar))
            {
                foreach (var pair in rates)
                {
                    _priceCache.Add(pair.Key.Id, pair.Value, true);
                    _values.GetOrAddValueRef(pair.Key.Id) = pair.Value;
                }
            }
            else
            {
                foreach (var pair in rates)
                {
                    if (ShellRefreshHelper.HasSameId<string>(pair.Key, Currency.usDollar))
                    {
                        // With a non-dollar base, only the dollar entry is used. Base EUR with USD
                        // at 1.1 stores 1/1.1 ≈ 0.909 for EUR; other entries are ignored, and a
                        // zero rate makes this division throw.
                        var value = 1 / pair.Value;
                        _priceCache.Add(baseCurrency.Id, value, true);
                        _values.GetOrAddValueRef(baseCurrency.Id) = value;
                        break;
                    }
                }
            }
        }

        // Runs after the lock on this object is released, so UpdateSubjects keeps the order of
        // locking _priceCache before this object.
        _priceCache.Write();
        UpdateSubjects();
    }

    private static bool IsUndefined(ApiItemKey currency) =>
        currency is Coin coin && ApiRequestChecks.HasFlags(coin.Network, NetworkFeature.Testnet);

    private void UpdateSubjects()
    {
        lock (GetPriceLock())
        {
            foreach (var ((baseId, targetId), subject) in _subjects)
            {
                var oldValue = subject.Value;
                var newValue = GetPrice(baseId, targetId);
                // Only changed prices are pushed, so subscribers see no repeats from unrelated
                // updates.
                if (oldValue != newValue)
                    subject.OnNext(newValue);
            }
        }
    }

    private decimal? GetPrice(string baseId, string targetId)
    {
        const int val = 1;
        if (baseId == targetId)
            return val;

        lock (GetLock())
        {
            // With EUR 0.9 and GBP 0.8 stored: USD to EUR is 0.9, EUR to USD is 1/0.9 ≈ 1.111, and
            // EUR to GBP is 0.8/0.9 ≈ 0.889. Any missing value gives null.
            if (baseId == GetPrimaryCurrency())
            {
                if (_values.TryGetValue(targetId, out var value))
                    return value;

                return null;
            }

            if (targetId == GetPrimaryCurrency())
            {
                if (_values.TryGetValue(baseId, out var value))
                    return val / value;

                return null;
            }

            if (!_values.TryGetValue(baseId, out var baseValue) || !_values.TryGetValue(targetId, out var targetValue))
                return null;

            return targetValue / baseValue;
        }
    }

    private Task UpdatePrices()
    {
        lock (this)
        {
            // A new load starts only when the previous task has finished; otherwise callers share
            // the running one.
            if (ShellRefreshHelper.HasFinished(_task))
                _task = LoadState();

            return _task!;
        }
    }

    private async Task SaveRateAsync(string id, decimal value)
    {
        var cacheGroup = await GetCacheGroupAsync(default).ConfigureAwait(false);
        // Stored as an invariant-culture string, the same form LoadState parses back.
        cacheGroup.SetValue(id, value.ToString(CultureInfo.InvariantCulture));
    }

    private async Task LoadState()
    {
        var cacheGroup = await GetCacheGroupAsync(default).ConfigureAwait(false);
        using var markets = await ((ApiRegistry)cacheGroup).LoadValuesAsync(default).ConfigureAwait(false);
        lock (GetLock())
        {
            foreach (var pair in markets)
                _values.GetOrAddValueRef(pair.Key) = decimal.Parse(pair.Value, CultureInfo.InvariantCulture);
        }

        UpdateSubjects();
    }

    #endregion
}
