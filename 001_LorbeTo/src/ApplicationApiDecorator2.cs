/*
 * Decorates a currency conversion handler so that USD exchange rates stay refreshed, then passes
 * each request unchanged to the decorated components. The first request starts a timer that
 * reloads rates for every known currency every five minutes. Each request also posts its From and
 * To coins to a result cache, whose callback fetches that coin's price and stores the reciprocal
 * as a USD exchange rate. The callback queries a given coin at most once per 15 minutes. The
 * per-coin timestamps are shared between threads under lock(this), and _running keeps timer ticks
 * from overlapping.
 */
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class ApplicationApiDecorator2 : IDecoratorComponentBase, IHasComponentCollectionHandlerComponent, IHasPriority,
    ISingleAttachableComponent<IDordelixApplication>, IApiHandlerComponent<IDordelixApplication>,
    IApiHandlerDecorator<IDordelixApplication, CurrencyConversionRequest, IObservable<decimal?>>
{
    /// <summary>
    /// Time of the last started query per coin; every read and write in this class happens under
    /// lock(this).
    /// </summary>
    readonly DictionarySlim<Coin, DateTime> _lastQueryTime = new();
    readonly ApiResultCache<Coin, Coin> _actions;

    IDordelixApplication? _owner;


    public ApplicationApiDecorator2()
    {
        // Posted coins go to OnQueryTokenPrices, which receives the coin as both key and argument
        // and ignores the second copy.
        _actions = new ApiResultCache<Coin, Coin>(OnQueryTokenPrices, null, null);
    }

    static readonly TimeSpan QueryTimeout = TimeSpan.FromMinutes(15);

    Timer? _timer;

    public ApiProviderDecoratedComponents<IDordelixApplication, CurrencyConversionRequest, IObservable<decimal?>> Components { get; set; }

    public IDordelixApplication? Owner
    {
        get => _owner;
        set => _owner = value;
    }

    public IObservable<decimal?> TryInvoke(CurrencyConversionRequest request, IDordelixApplication owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Only the first call creates the timer; later calls return at the unlocked null check.
        Loop(owner);

        // The refresh is posted, not awaited, so the request is forwarded at once, and the rate
        // shows up whenever the query finishes.
        if (request.From is Coin bid)
            _actions.Post(bid, bid, false);

        if (request.To is Coin ask)
            _actions.Post(ask, ask, false);

        return Components.TryInvoke(request, owner, metadata, cancellationToken);
    }

    async Task OnQueryTokenPrices(Coin coin, Coin _)
    {
        // A coin with no entry leaves prevValue at DateTime.MinValue, so the difference exceeds 15
        // minutes and the query runs. A coin queried 10 minutes ago is skipped, one queried 16
        // minutes ago runs again.
        DateTime now = DateTime.UtcNow;
        System.DateTime prevValue;
        lock (this)
        {
            _lastQueryTime.TryGetValue(coin, out prevValue);
            if (now - prevValue < QueryTimeout)
                return;

            // The timestamp is written before the network call, so concurrent posts for the same
            // coin are skipped while the first is still in flight.
            _lastQueryTime.GetOrAddValueRef(coin) = now;
        }

        try
        {
            decimal? value = await ApiClient.GetPriceAsync(IDordelixService<ApiOwner>.Instance, coin, null, default).ConfigureAwait(false);
            if (!value.HasValue)
                return;

            PooledDictionarySlim<ApiItemKey, decimal> conversionRates = new(1);
            try
            {
                // The rate is the reciprocal of the price: a price of 2.5 gives 0.4. A price of
                // zero throws on division and lands in the catch below.
                conversionRates.GetOrAddValueRef(coin) = decimal.One / value.Value;
                if (Owner != null)
                    await ApiClient.SetExchangeRatesAsync(Owner!, Currency.usDollar,
                        conversionRates, null, default).ConfigureAwait(false);
            }
            finally
            {
                conversionRates.Dispose();
            }
        }
        catch
        {
            // On failure the timestamp is removed so the next post retries at once. A null price
            // returns earlier and keeps the timestamp, blocking retries for 15 minutes.
            lock (this)
                _lastQueryTime.Remove(coin);
        }
    }

    void Loop(IDordelixApplication owner)
    {
        if (_timer != null)
            return;

        // Rechecking under the lock makes sure that two racing first requests still create only
        // one timer.
        lock (this)
        {
            if (_timer != null)
                return;

            // Due time 0 fires the first tick immediately, then every 5 minutes. The owner is
            // passed as state, but TickAsync ignores it.
            _timer = new Timer(TickAsync, owner, 0, (int)TimeSpan.FromMinutes(5).TotalMilliseconds);
        }
    }

    int _running;

    async void TickAsync(object? o)
    {
        // If a previous tick is still running, this tick returns without doing anything.
        if (System.Threading.Interlocked.CompareExchange(ref _running, 1, 0) != 0)
            return;

        IDordelixApplication application = IDordelixService<IDordelixApplication>.Instance;

        PooledReadOnlyList<IDecorable<CurrencyBase>> enumerable = ApiClient.GetCurrencies(application, null, default);
        PooledDictionarySlim<string, ApiItemKey> assetIds = new(enumerable.Count);

        try
        {
            try
            {
                for (var index = 0; index < enumerable.Count; index++)
                    assetIds.GetOrAddValueRef(enumerable[index].Model().Id) = enumerable[index].Model();

                BalanceResponse response = await ApiClient.GetExchangeRatesAsync(IDordelixService<ApiOwner>.Instance, Currency.usDollar.Symbol, assetIds.Keys, null, default).ConfigureAwait(false);
                try
                {
                    PooledReadOnlyList<BalanceEntry> block = response.GetEntries();
                    if (block.Count == 0)
                        return;

                    PooledDictionarySlim<ApiItemKey, decimal> blocks = new(block.Count);
                    try
                    {
                        for (int index = 0, length = block.Count; index < length; index++)
                        {
                            var item = block[index];
                            // Response entries whose currency id is not among the known currencies
                            // are dropped.
                            if (assetIds.TryGetValue(item.Currency, out ApiItemKey? c))
                                blocks.GetOrAddValueRef(c) = item.Value;
                        }

                        assetIds.Dispose();

                        await ApiClient.SetExchangeRatesAsync(application, Currency.usDollar, blocks, null, default).ConfigureAwait(false);
                    }
                    finally
                    {
                        blocks.Dispose();
                    }
                }
                finally
                {
                    response.Dispose();
                }
            }
            catch (Exception exception)
            {
                // Errors are reported to the application's unhandled-exception hook instead of
                // escaping the async void method.
                VelvoTixApiExtensions.OnUnhandledException(application, exception, UnhandledExceptionType.System, this, null);
            }
        }
        finally
        {
            enumerable.Dispose();
            assetIds.Dispose();
            // Resetting the flag in finally lets the next tick run even after an early return or
            // an exception.
            System.Threading.Interlocked.Exchange(ref _running, 0);
        }
    }
}
